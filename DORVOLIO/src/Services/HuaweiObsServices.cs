/*
 * Wraps one OBS bucket behind BaseResponse-style results: single-file and batch uploads, paged
 * listing, metadata lookups that yield public URLs, and deletes. Init sets the credentials, bucket
 * and sub-folder directly. InitAsync fetches a cached cloud token, decrypts it into those
 * settings, and then checks the database for an earlier upload under the same file name. The
 * zip-and-record PutObjects overload is meant to run after InitAsync, using the sub-folder and
 * database it set. Every operation uses the shared client, bucket and sub-folder fields, so a
 * later Init call redirects all of them.
 */
using DORVOLIO;
using DORVOLIO.API;
using DORVOLIO.Model;
using DORVOLIO.Models;
using FreeSql;
using Microsoft.Extensions.DependencyInjection;
using OBS;
using OBS.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Connector = DORVOLIO.Services.Connector;
using EncryptTools = DORVOLIO.Model.Tools;


namespace DORVOLIO.Services
{
    /// <summary>
    /// Holds per-instance state (client, bucket, sub-folder) that Init or InitAsync must set before
    /// any upload, list, lookup or delete; the client is only created in those two methods. The
    /// database starts as the session's shop and InitAsync replaces it with the one it is given.
    /// </summary>
    public class HuaweiObsServices : ServiceCollectionExtension.IScopedDependency
    {
        /// <summary>
        /// Every upload, list, metadata and delete call goes through this client, so these methods
        /// need Init or InitAsync to have run first.
        /// </summary>
        private ObsClient client;

        private ObsConfig config;
        public string endpoint = "https://obs.eu-west-101.myhuaweicloud.eu";
        /// <summary>
        /// AK and SK start empty; Init keeps the current value for any null argument, and InitAsync
        /// overwrites both from the decrypted token.
        /// </summary>
        public string AK = "";
        public string SK = "";
        [DisplayName("存储桶")]
        public string bucketName { get; set; } = "app";
        [DisplayName("子文件夹")]

        public string bucketSubName { get; set; } = "tool";

        private IFreeSql fsql;
        protected CacheService CacheService;
        protected AppSettingDataService AppSettingDataService;

        /// <summary>
        /// ListObjects page size; the first page asks for one extra key, see MaxKeys there.
        /// </summary>
        public int PageSize = 20;
        public int PageIndex = 0;
        /// <summary>
        /// Only PutObject checks this flag; the other methods always log.
        /// </summary>
        public bool debug = true;
        public HuaweiObsServices(CacheService cacheService, AppSettingDataService appSettingDataService)
        {
            this.CacheService = cacheService;
            this.AppSettingDataService = appSettingDataService;
            // The service's default database; InitAsync replaces it with the one its caller
            // supplies.
            this.fsql = appSettingDataService.Fsql;
        }

        /// <summary>
        /// Empty strings replace the current settings, but null ones do not. The result reports
        /// code 100 and success whenever the ObsClient constructor does not throw, and nothing here
        /// checks the keys against the service.
        /// </summary>
        public BaseResponse Init(string _AK, string _SK, string _bucketName, string _bucketSubName)
        {
            BaseResponse ret = new BaseResponse();
            // Falls back first to the current sub-folder, then to "tool", so the prefix is never
            // set to null here.
            this.bucketSubName = _bucketSubName ?? this.bucketSubName ?? "tool";
            this.AK = _AK ?? this.AK;
            this.SK = _SK ?? this.SK;
            this.bucketName = _bucketName ?? this.bucketName;

            this.client = new ObsClient(this.AK, this.SK, this.endpoint); // 创建ObsClient实例
            ret.code = 100;
            ret.Success = true;
            return ret;
        }

        /// <summary>
        /// Uploads each file in order and stops at the first exception, so files before it stay
        /// uploaded and, with deleteAfter, already deleted locally. ret.message and ret.ETag are
        /// overwritten on every pass and so describe only the last uploaded file.
        /// </summary>
        public BaseResponse PutObjects(List<string> files, bool deleteAfter = false)
        {
            BaseResponse ret = new BaseResponse();
            if (files == null || files.Count == 0)
            {
                ret.code = 404;
                ret.message = "没有文件";
                return ret;
            }
            try
            {
                foreach (var filePath in files)
                {
                    // Directories are dropped: "C:\tmp\a.png" with sub-folder "tool" becomes key
                    // "tool/a.png", so same-named files from different folders share one key.
                    string filename = this.bucketSubName + "/" + Path.GetFileName(filePath);

                    var putObjectRequest = new PutObjectRequest
                    {
                        BucketName = this.bucketName,
                        ObjectKey = filename,
                        FilePath = filePath
                    };

                    // 上传文件
                    PutObjectResponse response = this.client.PutObject(putObjectRequest);
                    // The returned URL has the unquoted ETag appended as a query string, e.g.
                    // ".../tool/a.png?abc123".
                    ret.message = response.ObjectUrl+"?"+response.ETag.ToString().Trim('"');
                    ret.ETag = response.ETag.ToString().Trim('"');
                    Ultis.Log("PutObject {0} response: {1}", filename, response.StatusCode);
                    if (deleteAfter)
                    {
                        // The local file is removed only after PutObject returned; a thrown upload
                        // leaves it in place.
                        File.Delete(filePath);
                    }
                }

                ret.Success = true;
                Ultis.Log("PutObjects: " + ret.message);
            }
            catch (ObsException ex)
            {
                Ultis.Log("Exception errorcode: {0}, when put object.", ex.ErrorCode);
                Ultis.Log("Exception errormessage: {0}", ex.ErrorMessage);
                ret.message = ex.ErrorMessage;
            }
            catch (Exception ex)
            {
                Ultis.Log("Exception: {0}", ex.Message);
                ret.message = ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Single-file form of PutObjects. It also returns the object key in Tag, and its success
        /// logging is gated by debug. Only a null path is rejected up front.
        /// </summary>
        public BaseResponse PutObject(string filePath, bool deleteAfter = false)
        {
            BaseResponse ret = new BaseResponse();
            if (filePath == null)
            {
                ret.code = 404;
                ret.message = "没有文件";
                return ret;
            }
            try
            {
                string filename = this.bucketSubName + "/" + Path.GetFileName(filePath);

                var putObjectRequest = new PutObjectRequest
                {
                    BucketName = this.bucketName,
                    ObjectKey = filename,
                    FilePath = filePath
                };

                // 上传文件
                PutObjectResponse response = this.client.PutObject(putObjectRequest);
                ret.message = response.ObjectUrl + "?" + response.ETag.ToString().Trim('"');
                ret.ETag = response.ETag.ToString().Trim('"');
                // Tag holds the full key ("tool/a.png"), which callers can pass back to
                // GetObjectMetadata or DeleteObject, since those keep only the file-name part.
                ret.Tag = filename;
                if (debug)
                {
                    Ultis.Log("PutObject {0} response: {1}", filename, response.StatusCode);
                }
                if (deleteAfter)
                {
                    File.Delete(filePath);
                }

                ret.Success = true;
                if (debug)
                {
                    Ultis.Log("PutObjects: " + ret.message);
                }
            }
            catch (ObsException ex)
            {
                Ultis.Log("Exception errorcode: {0}, when put object.", ex.ErrorCode);
                Ultis.Log("Exception errormessage: {0}", ex.ErrorMessage);
                ret.message = ex.ErrorMessage;
            }
            catch (Exception ex)
            {
                Ultis.Log("Exception: {0}", ex.Message);
                ret.message = ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Lists one page of keys under a prefix, either the given one or the current sub-folder.
        /// Pass NextMarker back as Marker to get the next page. Only ObsException is caught, so any
        /// other error reaches the caller.
        /// </summary>
        public ObjectListResponse ListObjects(string _bucketSubName=null,string Marker = null)
        {
            ObjectListResponse ret = new ObjectListResponse();
            try
            {
                ListObjectsResponse response = this.client.ListObjects(new ListObjectsRequest()
                {
                    BucketName = this.bucketName,
                    Marker = Marker,
                    Prefix = _bucketSubName?? this.bucketSubName,
                    MaxKeys = Marker == null ? this.PageSize+1 : this.PageSize
                });
                // A non-OK status gets the same 404 "no files" answer as an empty upload list
                // elsewhere.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    ret.code = 404;
                    ret.message = "没有文件";
                    return ret;
                }
				// 构建响应结果
				ret.Endpoint = this.endpoint.Replace("https://", "https://"+this.bucketName+".")+"/";
				ret.Prefix = response.Prefix;
                ret.NextMarker = response.NextMarker;
                // Keys are filtered again by prefix on the client side, sorted by key, and
                // stripped of ETag quotes.
                ret.datas = response.ObsObjects.Where(a=>a.ObjectKey.StartsWith(_bucketSubName ?? this.bucketSubName)).OrderBy(a => a.ObjectKey).Select(a => new OBSObj()
                {
                    Name = a.ObjectKey,
                    Size = a.Size,
                    ETag = a.ETag.ToString().Trim('"')
                }).ToList();
                ret.Success = true;
            }
            catch (ObsException ex)
            {
                ret.message = ex.Message;

                Ultis.Log("Exception errorcode: {0}, when get object metadata.", ex.ErrorCode);
                Ultis.Log("Exception errormessage: {0}", ex.ErrorMessage);
            }
            return ret;
        }

		/// <summary>
		/// Resolves a stored object name to its public URL, returning defaultUrl for a null or
		/// empty name or when the metadata lookup does not succeed.
		/// </summary>
		public string GetOrDefault(string objectName,string defaultUrl)
		{
			if (string.IsNullOrEmpty(objectName))
			{
				return defaultUrl;
			}
			BaseResponse metadata = this.GetObjectMetadata(objectName);
			if (metadata.Success)
			{
				return metadata.message;
			}
			else
			{
				return defaultUrl;
			}
		}
		/// <summary>
		/// Looks up an object in the current sub-folder, keeping only the file-name part of
		/// objectName. On success it returns the ETag, plus the object's URL with the ETag as a
		/// query string in message. On ObsException it returns the SDK message with Success left
		/// unset.
		/// </summary>
		public BaseResponse GetObjectMetadata(string objectName)
        {
            BaseResponse ret = new BaseResponse();
            try
            {
                string filename = this.bucketSubName + "/" + Path.GetFileName(objectName);
                var request = new GetObjectMetadataRequest
                {
                    BucketName = this.bucketName,
                    ObjectKey = filename
                };

                GetObjectMetadataResponse response = this.client.GetObjectMetadata(request);
                ret.Success = true;
                ret.ETag = response.ETag.ToString().Trim('"');
                ret.message = this.endpoint.Replace("https://", "https://" + this.bucketName + ".") + "/" + response.ObjectKey+"?"+ response.ETag.ToString().Trim('"');
                Ultis.Log("Get object metadata response: {0}", response.StatusCode);

            }
            catch (ObsException ex)
            {
                ret.message = ex.Message;

                Ultis.Log("Exception errorcode: {0}, when get object metadata.", ex.ErrorCode);
                Ultis.Log("Exception errormessage: {0}", ex.ErrorMessage);
            }
            return ret;
        }

        /// <summary>
        /// Deletes "subfolder/filename" for the file-name part of objectName. On success message
        /// carries the HTTP status code's enum name.
        /// </summary>
        public BaseResponse DeleteObject(string objectName)
        {
            BaseResponse ret = new BaseResponse();
            if (objectName == null)
            {
                ret.code = 404;
                ret.message = "没有文件";
                return ret;
            }
            try
            {
                string filename = this.bucketSubName + "/" + Path.GetFileName(objectName);
                var request = new DeleteObjectRequest
                {
                    BucketName = this.bucketName,
                    ObjectKey = filename
                };

                DeleteObjectResponse response = this.client.DeleteObject(request);
                ret.message = $"{response.StatusCode}";
                ret.Success = true;
                Ultis.Log("Deleted object response: {0}", response.StatusCode);
            }
            catch (ObsException ex)
            {
                Ultis.Log("Exception errorcode: {0}, when delete object.", ex.ErrorCode);
                Ultis.Log("Exception errormessage: {0}", ex.ErrorMessage);
                ret.message = ex.ErrorMessage;
            }
            catch (Exception ex)
            {
                Ultis.Log("Exception: {0}", ex.Message);
                ret.message = ex.Message;
            }
            return ret;
        }
        /// <summary>
        /// Reads the configured cloud key and returns its downloaded token, cached per key under
        /// "GetCloudToken_" + key with the cacheItemPolicyDay policy. When the download fails,
        /// RetrieveCloudToken returns the key itself, and that is the value the cache factory
        /// yields.
        /// </summary>
        public async Task<string> InitializeCloudStorage()
        {


            string _CloudToken = this.AppSettingDataService.AppSettingAPI_461.CloudToken;
            string cacheKey = "GetCloudToken_" + _CloudToken;
            string CloudToken =await this.CacheService.AddOrGetExistingAsync(cacheKey, async () => await RetrieveCloudToken(_CloudToken), this.CacheService.cacheItemPolicyDay);
            return CloudToken;

             
        }
        /// <summary>
        /// Configures the service from the cloud token, then looks up FileName in the given
        /// database. Code 300 means the previous .xlsx/.pdf/.zip objects and all records for
        /// FileName were deleted. Code 200 means a record exists and was kept. Code 100 with
        /// Success means none exists. In each of these cases message carries the object key base to
        /// use.
        /// </summary>
        public async Task<BaseResponse> InitAsync(IFreeSql fsql, string FileName, bool delete = false)
        {
            BaseResponse ret = new BaseResponse();
            string CloudToken = await this.InitializeCloudStorage();
            // The decrypted value must have exactly four '$'-separated fields: sub-folder suffix,
            // AK, SK, bucket; e.g. "abc$k$s$b" gives sub-folder "pos_abc" and bucket "b". A key
            // that does not decrypt (null) gets the same answer as a malformed one.
            string[] arrs = (EncryptTools.CryptAES.DecryptByAES(CloudToken) ?? "").Split('$');
            // Returning here leaves fsql, the credentials and the client unchanged, and no code or
            // Success is set.
            if (arrs.Length != 4)
            {
                ret.message = "云存储配置错误，请检查";
                return ret;
            }
            // The PutObjects(files, FileName) overload records its uploads in this database.
            this.fsql = fsql;
            this.bucketSubName = "pos_" + arrs[0];
            this.AK = arrs[1];
            this.SK = arrs[2];
            this.bucketName = arrs[3];
            this.client = new ObsClient(AK, SK, this.endpoint); // 创建ObsClient实例
            // Takes the ObsName of the newest record (highest ID) for this FileName; FreeSql's
            // First yields null when no row matches.
            string FileKey = fsql.Select<ObsFile>()
                            .Where(a => a.FileName == FileName)
                            .OrderByDescending(a => a.ID)
                            .First(a => a.ObsName);
            if (FileKey != null)
            {
              
                if (delete)
                {

                    // The three deletes ignore their responses, and an ObsException from any of
                    // them is not caught here, so it propagates before the database rows are
                    // removed.
                    var request = new DeleteObjectRequest
                    {
                        BucketName = this.bucketName,
                        ObjectKey = FileKey + ".xlsx"
                    };

                    DeleteObjectResponse response = this.client.DeleteObject(request);

                    request = new DeleteObjectRequest
                    {
                        BucketName = this.bucketName,
                        ObjectKey = FileKey + ".pdf"
                    };

                    response = this.client.DeleteObject(request);

                    request = new DeleteObjectRequest
                    {
                        BucketName = this.bucketName,
                        ObjectKey = FileKey + ".zip"
                    };

                    response = this.client.DeleteObject(request);
                    // Removes every record with this FileName, not only the newest one whose key
                    // was used above.
                    fsql.Delete<ObsFile>().Where(a => a.FileName == FileName).ExecuteAffrows();
                    ret.code = 300;
                    ret.message = FileKey;
                    return ret;
                }
                else
                {
                    ret.code = 200;
                    ret.message = FileKey;
                    
                    return ret;
                }
            }
            ret.code = 100;
            ret.Success = true;
            // Example: sub-folder "pos_abc" and FileName "R1" give "pos_abc_R1", the same base the
            // zip PutObjects overload uses for its keys.
            ret.message = this.bucketSubName + "_" + FileName;
            return ret;
        }


        //获取云存储Token
        static async Task<string> RetrieveCloudToken(string CloudToken)
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    // 构建请求 URL 并传递参数
                    string encodedCloudToken = WebUtility.UrlEncode(CloudToken);
                    string url = "https://cloud-config.example/obs/?key=" + encodedCloudToken;
                    CloudToken = await Connector.DownloadStringAsync(url);
                    Ultis.Log("CloudToken retrieved");
                }
            }
            catch (Exception ex)
            {
                Ultis.Log("Get CloudToken Exception: " + ex.Message);

            }
            return CloudToken;
        }

        /// <summary>
        /// Zips the existing files into a temporary FileName.zip. It then uploads every listed file
        /// plus the zip, each under bucketSubName_FileName with the file's extension kept, and
        /// finally inserts one ObsFile record into the database InitAsync set. The record is
        /// written only if every upload succeeded.
        /// </summary>
        public BaseResponse PutObjects(List<string> files, string FileName, bool deleteAfter = false)
        {
            BaseResponse ret = new BaseResponse();
            if (files == null || files.Count == 0)
            {
                ret.code = 404;
                ret.message = "没有文件";
                return ret;
            }
            // ZipArchiveMode.Create opens the file with FileMode.CreateNew, so a leftover zip at
            // this path makes Open throw, and the finally block then deletes it.
            string zipPath = Path.Combine(Path.GetTempPath(), FileName + ".zip");
			string ETag = "";//备份MD5
            try
            {
                // 创建压缩文件
                using (var archive = System.IO.Compression.ZipFile.Open(zipPath, System.IO.Compression.ZipArchiveMode.Create))
                {
                    foreach (var filePath in files)
                    {
                        // Missing files are left out of the zip, but they are still in the list
                        // and are still sent to PutObject below.
                        if (File.Exists(filePath))
                        {
                            // 将文件添加到压缩包中
                            archive.CreateEntryFromFile(filePath, Path.GetFileName(filePath));
                        }
                    }
                }

                // This changes the caller's list, and because the zip goes last, ETag ends as the
                // zip's ETag.
                files.Add(zipPath);
                foreach (var filePath in files)
                {
                    // Keys differ only by extension: sub-folder "pos_abc", FileName "R1" and files
                    // a.xlsx, b.pdf give "pos_abc_R1.xlsx", "pos_abc_R1.pdf" and "pos_abc_R1.zip".
                    // Two files with the same extension write to one key.
                    string filename = this.bucketSubName + "_" + FileName+ Path.GetExtension(filePath);

                    var putObjectRequest = new PutObjectRequest
                    {
                        BucketName = this.bucketName,
                        ObjectKey = filename,
                        FilePath = filePath
                    };
                    // 上传文件
                    PutObjectResponse response = this.client.PutObject(putObjectRequest);
                    ETag = response.ETag.ToString().Trim('"');
                    ret.ETag = response.ETag.ToString().Trim('"');
                    Ultis.Log("PutObject {0} response: {1}", filename, response.StatusCode);
                    if (deleteAfter)
                    {
                        // With deleteAfter the zip is deleted here too, and the File.Exists check
                        // in finally then skips it.
                        File.Delete(filePath);
                    }
                }
                string zipfilename = this.bucketSubName + "_" + FileName + ".zip";

                this.fsql.Insert(new ObsFile() { 
                        ETag = ETag,
                        ObsName = this.bucketSubName + "_" + FileName,
                        FileName = FileName,
                        Type=DORVOLIO.Models.enumObsFile.Standard,
                        Extension= ".zip",
                        CreateTime=DateTime.Now
                    }).ExecuteAffrows();

                ret.Success = true;
                ret.message = "https://" + this.bucketName + "." + this.endpoint.Replace("https://", "") + "/" + zipfilename;
                Ultis.Log("PutObjects: " + ret.message);
            }
            catch (ObsException ex)
            {
                Ultis.Log("Exception errorcode: {0}, when put object.", ex.ErrorCode);
                Ultis.Log("Exception errormessage: {0}", ex.ErrorMessage);
                ret.message = ex.ErrorMessage;
            }
            catch (Exception ex)
            {
                Ultis.Log("Exception: {0}", ex.Message);
                ret.message = ex.Message;
            } finally
            {
                if (File.Exists(zipPath))
                {
                    File.Delete(zipPath);
                }
            }
            return ret;
        }

        /// <summary>
        /// Unlike the string overload, this uses objectName as the full key with no sub-folder, or
        /// a caller-built request. It returns null on ObsException, and other exceptions propagate.
        /// </summary>
        public GetObjectMetadataResponse GetObjectMetadata(GetObjectMetadataRequest request = null, string objectName = null)
        {
            try
            {
                if (request == null)
                {
                    request = new GetObjectMetadataRequest
                    {
                        BucketName = this.bucketName,
                        ObjectKey = objectName
                    };
                }

                GetObjectMetadataResponse response = this.client.GetObjectMetadata(request);
                Ultis.Log("Get object metadata response: {0}", response.StatusCode);
                return response;
            }
            catch (ObsException ex)
            {
                Ultis.Log("Exception errorcode: {0}, when get object metadata.", ex.ErrorCode);
                Ultis.Log("Exception errormessage: {0}", ex.ErrorMessage);
            }

            return null;
        }
        public static string ValidAvatarFormat = "jpg;png;bmp;gif;jpeg;jfif;tiff;tga;webp;pbm;";
        /// <summary>
        /// This is a substring test, case-insensitive: "image/PNG" and "photo.jpeg" match, "pdf"
        /// does not. A null format throws.
        /// </summary>
        public static bool CheckValidAvatarFormat(string format)
        {
            return ValidAvatarFormat.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Any(f => format.IndexOf(f, StringComparison.OrdinalIgnoreCase) >= 0); 
        }
    }
}
