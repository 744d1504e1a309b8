namespace DORVOLIO.Models.Printers
{
    /// <summary>
    /// One option set of the TSC label printer, named by its profile ("profile1" .. "profile3").
    /// </summary>
    public class OptionTSC
    {
        public OptionTSC(string profile)
        {
            Profile = profile;
        }

        public string Profile { get; set; }
    }
}
