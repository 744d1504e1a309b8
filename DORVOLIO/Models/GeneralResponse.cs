namespace DORVOLIO.Models
{
    /// <summary>
    /// Answer of a check: Code 1 = accepted, 0 = refused, with the message to show.
    /// </summary>
    public class GeneralResponse
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }
}
