using System.Collections.Generic;

namespace DORVOLIO.Models
{
    /// <summary>
    /// One page of a cloud storage listing: the public endpoint of the bucket, the prefix listed, the
    /// marker of the next page, and the objects found.
    /// </summary>
    public class ObjectListResponse : BaseResponse
    {
        public string Endpoint { get; set; }
        public string Prefix { get; set; }
        public string NextMarker { get; set; }
        public List<OBSObj> datas { get; set; } = new List<OBSObj>();
    }

    /// <summary>
    /// An object of the listing: key, size in bytes and ETag without quotes.
    /// </summary>
    public class OBSObj
    {
        public string Name { get; set; }
        public long Size { get; set; }
        public string ETag { get; set; }
    }
}
