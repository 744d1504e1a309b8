/*
 * Response model that adds a single string payload, data, to BaseResponse.
 */
namespace DORVOLIO.Models.Sage
{
    public class SageInfos : BaseResponse
    {
        public string data { get; set; }
    }
}
