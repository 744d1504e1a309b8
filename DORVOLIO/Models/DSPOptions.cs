namespace DORVOLIO.Models
{
    /// <summary>
    /// A message for the customer display (DSP): the text, and whether the display is cleared first.
    /// </summary>
    public class DSPOptions
    {
        public string msg { get; set; }
        public bool 清空 { get; set; }
    }
}
