namespace DORVOLIO.Services
{
    /// <summary>
    /// Property names the OrderDetailsDataService setters announce through OnPropertyChanged.
    /// </summary>
    public static class BaseProperty
    {
        public const string AddOneCommand = nameof(AddOneCommand);
        public const string MinusOneCommand = nameof(MinusOneCommand);
        public const string SaveRowCommand = nameof(SaveRowCommand);
        public const string ClientsCommand = nameof(ClientsCommand);
        public const string AddQuantityCommand = nameof(AddQuantityCommand);
        public const string MinusQuantityCommand = nameof(MinusQuantityCommand);
        public const string 保存主单Command = nameof(保存主单Command);
        public const string SearchInsideOrder = nameof(SearchInsideOrder);
        public const string OrderID = nameof(OrderID);
        public const string SubTotal = nameof(SubTotal);
        public const string orderItem = nameof(orderItem);
        public const string SelectedProducts = nameof(SelectedProducts);
    }
}
