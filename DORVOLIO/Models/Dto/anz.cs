namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// Names passed to OnPropertyChanged by the classes that use DORVOLIO.Models.Dto.anz. Each value
    /// equals its property name.
    /// </summary>
    public static class anz
    {
        public const string ContactName = "ContactName";
        public const string ProvinciaCodico = "ProvinciaCodico";
    }
}
