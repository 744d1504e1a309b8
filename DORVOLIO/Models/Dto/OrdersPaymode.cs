using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// A day of the takings report: OrdersPaymodeLite plus the day as text (yyyy-MM-dd).
    /// </summary>
    [Table(Name = "Orders", DisableSyncStructure = true)]
    public class OrdersPaymode : OrdersPaymodeLite
    {
        [Column(IsIgnore = true)]
        public string DateString { get; set; }
    }
}
