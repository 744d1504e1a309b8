/*
 * Builds a shared base for point-of-sale services from injected session, connector, logging,
 * printing and report services. Both methods pick a database: the session connection when 分店选定 is
 * null, otherwise one obtained from _connector for that value. 新参考号 makes a reference number from
 * the database server's clock, and Fjsonadd merges key/value pairs into a stored JSON text column.
 */
using DORVOLIO.Models;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DORVOLIO.Services
{

    public class POSBaseService : ServiceCollectionExtension.ITransientDependency
    {
        public ILogger<POSBaseService> _logger { get; set; }
        protected GlobalValue _公共;
        protected SessionState _state;
        protected POSLogService _log;
        protected PrintService PrintService;
        protected ReportService _reportService;
        protected Connector _connector;
        public string 多点数据选定 { get; set; }
        public string 分店选定 { get; set; }
        public POSBaseService(ILogger<POSBaseService> _logger, SessionState state, GlobalValue 公共, Connector connector, POSLogService _log, PrintService PrintService, ReportService _reportService)
        {
            _公共 = 公共;
            _state = state;
            this._log = _log;
            this.PrintService = PrintService;
            this._reportService = _reportService;
            this._logger = _logger;
            _connector = connector;
        }
        /// <summary>
        /// 门店销售，调出/入、采购入/退（新参考号）
        /// </summary>
        public string 新参考号(string attTxt)
        {
            IFreeSql cIB = null;
            // The same 分店选定 value is passed as both of the first two arguments.
            if (分店选定 == null)
            {
                cIB = _state.fsql;
            }
            else
            {
                cIB = _connector.ib连接数据(分店选定, 分店选定, null);
            }

            // Style 121 gives "yyyy-mm-dd hh:mi:ss.mmm". Removing dashes and colons and turning
            // the space into a dot gives "yyyymmdd.hhmiss.mmm", and attTxt is appended to that.
            return cIB.Ado.ExecuteScalar("select REPLACE(REPLACE(REPLACE(CONVERT(VARCHAR(24), GETDATE(), 121), '-', ''), ' ', '.'), ':', '')")?.ToString() + attTxt;
        }

        /// <summary>
        /// 业务Fjson编辑
        /// fjsonOrgStr：获取PosfjsonOrg的语句  "select PosfjsonOrg from 业务单头 where 地点 = @Id,多点数据";
        /// </summary>
        public void Fjsonadd(string key, string value, string fjsonOrgStr, string fjsonUpdateStr, string key2 = null, string value2 = null)
        {
            IFreeSql cIB = null;
            if (分店选定 == null)
            {
                cIB = _state.fsql;
            }
            else
            {
                cIB = _connector.ib连接数据(分店选定, 分店选定, null);
            }
            try
            {
                // If the query returns null, ToString throws and the outer catch ends the call
                // without any write.
                string PosfjsonOrg = cIB.Ado.ExecuteScalar(fjsonOrgStr).ToString();

                JObject jsonObj = new JObject();
                try
                {
                    // If the text is not a JSON object, the cast fails and jsonObj stays an empty
                    // object. If the text deserializes to null, jsonObj becomes null and is
                    // handled below.
                    jsonObj = (JObject)JsonConvert.DeserializeObject(PosfjsonOrg);
                }
                catch
                {

                }

                JObject addjsonObj = new JObject(
              new JProperty(key, value)
                );

                if (key2 != null)
                {
                    addjsonObj.Add(key2, value2);
                }

                if (jsonObj == null)
                {
                    jsonObj = addjsonObj;
                }
                else
                {
                    // Keys that already exist take the new values; for example, {"a":"1"} merged
                    // with key "a", value "2" becomes {"a":"2"}.
                    jsonObj.Merge(addjsonObj);
                }
                string PosfjsonNew = JsonConvert.SerializeObject(jsonObj);

                // fjsonUpdateStr must contain the placeholder "fjsonnew". The JSON replaces it
                // with single quotes doubled so it can sit inside an SQL string literal.
                cIB.Ado.ExecuteNonQuery(fjsonUpdateStr.Replace("fjsonnew", PosfjsonNew.Replace("'", "''")));
            }
            catch
            {

            }
        }
    }
}
