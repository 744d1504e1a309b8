// Stand-in for Huawei's OBS SDK client (OBS.ObsClient, OBS.Model requests/responses, ObsException).
// Each bucket is a folder under the root named by the OBS_LOCAL_ROOT environment setting (default: the
// system temp folder's "obs-local"); an object key is a path inside it. Answers come from what is
// there: ETag is the MD5 of the content, listing is by key order with Prefix/Marker/MaxKeys.
using System.Net;
using System.Security.Cryptography;
using OBS.Model;

namespace OBS
{
    /// <summary>Client settings; the project only holds a field of this type.</summary>
    public class ObsConfig
    {
    }

    public class ObsException : Exception
    {
        public ObsException(string errorCode, string errorMessage, HttpStatusCode statusCode)
            : base(errorCode + ": " + errorMessage)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
            StatusCode = statusCode;
        }
        public string ErrorCode { get; }
        public string ErrorMessage { get; }
        public HttpStatusCode StatusCode { get; }
    }

    public class ObsClient
    {
        readonly string _endpoint;

        public ObsClient(string accessKeyId, string secretAccessKey, string endpoint)
        {
            _endpoint = endpoint ?? "";
        }

        static string Root => Environment.GetEnvironmentVariable("OBS_LOCAL_ROOT") is { Length: > 0 } root
            ? root : Path.Combine(Path.GetTempPath(), "obs-local");

        static string BucketDir(string bucket)
        {
            if (string.IsNullOrEmpty(bucket) || bucket.Contains('/') || bucket.Contains('\\') || bucket.Contains(".."))
                throw new ObsException("InvalidBucketName", "The specified bucket is not valid.", HttpStatusCode.BadRequest);
            return Path.Combine(Root, bucket);
        }

        static string ObjectPath(string bucket, string key)
        {
            if (string.IsNullOrEmpty(key) || key.Split('/', '\\').Any(p => p == ".."))
                throw new ObsException("InvalidArgument", "The specified key is not valid.", HttpStatusCode.BadRequest);
            return Path.Combine(BucketDir(bucket), key.Replace('/', Path.DirectorySeparatorChar));
        }

        static string ETagOf(string path)
        {
            using var fs = File.OpenRead(path);
            return "\"" + Convert.ToHexString(MD5.HashData(fs)).ToLowerInvariant() + "\"";
        }

        string Url(string bucket, string key)
        {
            var uri = _endpoint.Contains("://") ? _endpoint : "https://" + _endpoint;
            var i = uri.IndexOf("://", StringComparison.Ordinal) + 3;
            return uri.Substring(0, i) + bucket + "." + uri.Substring(i).TrimEnd('/') + "/" + key;
        }

        public PutObjectResponse PutObject(PutObjectRequest request)
        {
            var path = ObjectPath(request.BucketName, request.ObjectKey);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Copy(request.FilePath, path, true);
            return new PutObjectResponse
            {
                StatusCode = HttpStatusCode.OK,
                ETag = ETagOf(path),
                ObjectUrl = Url(request.BucketName, request.ObjectKey)
            };
        }

        public DeleteObjectResponse DeleteObject(DeleteObjectRequest request)
        {
            var path = ObjectPath(request.BucketName, request.ObjectKey);
            if (File.Exists(path)) File.Delete(path);
            return new DeleteObjectResponse { StatusCode = HttpStatusCode.NoContent };
        }

        public GetObjectMetadataResponse GetObjectMetadata(GetObjectMetadataRequest request)
        {
            var path = ObjectPath(request.BucketName, request.ObjectKey);
            if (!File.Exists(path))
                throw new ObsException("NoSuchKey", "The specified key does not exist.", HttpStatusCode.NotFound);
            return new GetObjectMetadataResponse
            {
                StatusCode = HttpStatusCode.OK,
                ObjectKey = request.ObjectKey,
                ETag = ETagOf(path)
            };
        }

        public ListObjectsResponse ListObjects(ListObjectsRequest request)
        {
            var dir = BucketDir(request.BucketName);
            if (!Directory.Exists(dir))
                throw new ObsException("NoSuchBucket", "The specified bucket does not exist.", HttpStatusCode.NotFound);
            var prefix = request.Prefix ?? "";
            var keys = Directory.EnumerateFiles(dir, "*", SearchOption.AllDirectories)
                .Select(f => Path.GetRelativePath(dir, f).Replace(Path.DirectorySeparatorChar, '/'))
                .Where(k => k.StartsWith(prefix, StringComparison.Ordinal))
                .Where(k => request.Marker == null || string.CompareOrdinal(k, request.Marker) > 0)
                .OrderBy(k => k, StringComparer.Ordinal)
                .ToList();
            var max = request.MaxKeys is > 0 ? request.MaxKeys.Value : 1000;
            var page = keys.Take(max).ToList();
            var truncated = keys.Count > max;
            return new ListObjectsResponse
            {
                StatusCode = HttpStatusCode.OK,
                Prefix = request.Prefix,
                NextMarker = truncated ? page[^1] : null,
                ObsObjects = page.Select(k =>
                {
                    var path = Path.Combine(dir, k.Replace('/', Path.DirectorySeparatorChar));
                    return new ObsObject { ObjectKey = k, Size = new FileInfo(path).Length, ETag = ETagOf(path) };
                }).ToList()
            };
        }
    }
}

namespace OBS.Model
{
    public class ObsWebServiceResponse
    {
        public HttpStatusCode StatusCode { get; set; }
    }

    public class PutObjectRequest
    {
        public string BucketName { get; set; }
        public string ObjectKey { get; set; }
        public string FilePath { get; set; }
    }

    public class PutObjectResponse : ObsWebServiceResponse
    {
        public string ETag { get; set; }
        public string ObjectUrl { get; set; }
    }

    public class DeleteObjectRequest
    {
        public string BucketName { get; set; }
        public string ObjectKey { get; set; }
    }

    public class DeleteObjectResponse : ObsWebServiceResponse { }

    public class GetObjectMetadataRequest
    {
        public string BucketName { get; set; }
        public string ObjectKey { get; set; }
    }

    public class GetObjectMetadataResponse : ObsWebServiceResponse
    {
        public string ObjectKey { get; set; }
        public string ETag { get; set; }
    }

    public class ListObjectsRequest
    {
        public string BucketName { get; set; }
        public string Prefix { get; set; }
        public string Marker { get; set; }
        public int? MaxKeys { get; set; }
    }

    public class ListObjectsResponse : ObsWebServiceResponse
    {
        public string Prefix { get; set; }
        public string NextMarker { get; set; }
        public List<ObsObject> ObsObjects { get; set; } = new List<ObsObject>();
    }

    public class ObsObject
    {
        public string ObjectKey { get; set; }
        public long Size { get; set; }
        public string ETag { get; set; }
    }
}
