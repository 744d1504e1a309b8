namespace DORVOLIO.Models
{
    /// <summary>
    /// Common answer of the web and storage calls: code and message of the server, Success, and
    /// the ETag/Tag of a stored object.
    /// </summary>
    public class BaseResponse
    {
        public int code { get; set; }

        public string message { get; set; }

        public bool Success { get; set; }

        public string ETag { get; set; }

        public string Tag { get; set; }
    }
}
