/*
 * Provides sales-record cancel and void updates, a SQL Server backup routine, Spanish tax-rate
 * pairs, ticket product-name splitting, and the row models used by the MOD347 reports, as one part
 * of the partial ReportService. The backup flow runs in order: pick a connection, choose a target
 * folder, optionally read the database size and ask the user, and then try BACKUP against a fixed
 * chain of fallback paths until one succeeds. Each attempt builds its T-SQL through 备份数据库命令, which
 * uses 云检查 and linuxList to decide whether to add compression. The report classes raise
 * property-change notifications only when a value actually changes, and their attributes control
 * grid, JSON and Excel output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
namespace DORVOLIO.Services;
public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{
    /// <summary>
    /// Raised by 输出税率差异 with one tab-separated text line; nothing happens if no handler is
    /// attached.
    /// </summary>
    public Action<string> OnFix;

    /// <summary>
    /// Zeroes OrderTotal and Commission on every SalesRecord row with this OrderID; returns false
    /// when no row matched.
    /// </summary>
    public bool 销售登记表取消(int OrderID)
    {
        return _state.fsql.Update<SalesRecord>()
            .Set(a => a.OrderTotal == 0)
            .Set(a => a.Commission == 0)
              .Where(a => a.OrderID == OrderID)
            .ExecuteAffrows() > 0;
    }

    /// <summary>
    /// Overwrites OrderType with a fixed label on all rows for the order; true only if at least one
    /// row changed.
    /// </summary>
    public bool 销售登记表注销(int OrderID)
    {
        return _state.fsql.Update<SalesRecord>()
             .Set(a => a.OrderType == "POS注销单据")
               .Where(a => a.OrderID == OrderID)
             .ExecuteAffrows() > 0;
    }

    /// <summary>
    /// True only when SQLDDNS is set and the string exactly equals an entry of linuxList; a partial
    /// match does not count.
    /// </summary>
    internal static bool 云检查(bool SQLDDNS, string? connectionString)
    {
        return SQLDDNS && linuxList.Contains(connectionString);
    }


    /// <summary>
    /// Called with a database name and UI callbacks. handlerDialog asks a yes/no question,
    /// showWaitUI shows progress text (false while working, true at the end), and resultDate
    /// receives the date of a successful backup.
    /// </summary>
    public void 备份数据库(string? BakupPath, int sqlVer,
        Func<string, string, bool> handlerDialog,
        Action<string, bool> showWaitUI,
        Action<DateTime> resultDate, string PCNameAndUid,
        string DB_name = "ds_shop", string? connectionString = null,
        bool SQLDDNS = false, bool Remind_Bakup_dbsize_more_then_500mb = true)
    {

        // When 多点数据选定 is set, the connection comes from _connector instead of the default fsql.
        var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // A null connectionString falls back to the chosen connection's string, so the checks and
        // command building below always see a value.
        connectionString ??= fsql.Ado.ConnectionString;
        string appPath = AppDomain.CurrentDomain.BaseDirectory;
        var bakRes = "自动备份数据执行中，请耐心等候....";
        var Bakup = Path.Combine(appPath, "Bakup");
        // The name carries the database name plus a timestamp down to the second, so repeated
        // backups do not collide.
        var file = $"{DB_name}-{DateTime.Now:yyyy-MM-dd-HHmmss}.sql.bak";
        // For a connection string containing this host with SQLDDNS set, the method ends without a
        // backup, any showWaitUI call, resultDate or a log entry.
        if (SQLDDNS && connectionString.Contains(".app1.example"))
        {

        }
        else
        {
            // Folder priority runs in this order: the tpv prefix, an exact linuxList match, a
            // caller-supplied folder that exists and is not the literal "Bakup", and finally the
            // character-12 test below; otherwise appPath\Bakup stays.
            if (SQLDDNS && connectionString.StartsWith("tpv,"))
            {
                Bakup = Path.Combine("E:", "backup", "database");
            }
            else if (SQLDDNS && linuxList.Contains(connectionString))
            {
                Bakup = Path.Combine("E:", "backup", "database");
            }
            else if (BakupPath?.Length > 0 && BakupPath != "Bakup" && Directory.Exists(BakupPath))
            {
                Bakup = BakupPath;
            }
            else if (fsql.Ado.ConnectionString.Length > 12 && fsql.Ado.ConnectionString.Substring(12, 1) != ".")
            {
                Bakup = Path.Combine("D:", "示例软件");
            }
            try
            {
                // Opens its own ADO.NET connection on fsql's string, not on the connectionString
                // parameter; BACKUP paths are resolved by the SQL Server instance, not by this
                // process.
                SqlConnection sc = new SqlConnection(fsql.Ado.ConnectionString);
                sc.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sc;
                // SqlCommand.CommandTimeout is in seconds, so large backups are given a very long
                // time to finish.
                cmd.CommandTimeout = 600000;
                // Reads the size of the file named DB_name + "_dat"; if no such file exists,
                // ExecuteScalar returns null, Convert.ToInt32 gives 0, and no prompt appears.
                cmd.CommandText = "select size from sysfiles where name=@name";
                cmd.Parameters.AddWithValue("@name", DB_name + "_dat");
                cmd.CommandType = CommandType.Text;

                if (Remind_Bakup_dbsize_more_then_500mb)
                {
                    // Worked example: a size of 102400 gives fs = 1000 and fs_min = 1000 / 20 / 60
                    // ≈ 0.83, and the prompt appears because fs exceeds 500.
                    var fs = Convert.ToInt32(cmd.ExecuteScalar()) / 102.4;
                    var fs_min = fs / 20 / 60;
                    if (fs > 500)
                    {
                        var ans = handlerDialog.Invoke("自动备份", $"备份数据库吗？数据大小 {fs} MB，所花费时间大约 {fs_min} 分钟");
                        if (!ans)
                        {
                            // Declining ends the method before any showWaitUI call, backup or log
                            // entry.
                            return;
                        }
                    }
                }
                // Shows the waiting text before the BACKUP statement, which can block for a long
                // time.
                showWaitUI(bakRes, false);

                #region 备份数据库
                //根据执行顺序依次尝试

                try
                {
                    // Each catch below moves on to the next hard-coded location, so a failure
                    // caused by a missing folder or lack of permission falls through the chain; an
                    // error on the last attempt reaches the outer catch.
                    Bakup = Path.Combine(Bakup, file);
                    // Passes the possibly defaulted connectionString, so compression is decided
                    // the same way for every attempt.
                    cmd.CommandText = 备份数据库命令(DB_name, Bakup, sqlVer, SQLDDNS, connectionString);
                    cmd.ExecuteNonQuery();

                    // bakRes keeps the path that actually worked, for the UI message and the log.
                    bakRes = "备份到  " + Bakup;
                }
                catch
                {
                    try
                    {
                        Bakup = Path.Combine("D:\\", $"示例软件", file);
                        cmd.CommandText = 备份数据库命令(DB_name, Bakup, sqlVer, SQLDDNS, connectionString);
                        cmd.ExecuteNonQuery();

                        bakRes = "备份到  " + Bakup;
                    }
                    catch
                    {
                        try
                        {

                            Bakup = Path.Combine("D:\\", file);
                            cmd.CommandText = 备份数据库命令(DB_name, Bakup, sqlVer, SQLDDNS, connectionString);
                            cmd.ExecuteNonQuery();

                            bakRes = "备份到  " + Bakup;
                        }
                        catch
                        {
                            try
                            {
                                Bakup = Path.Combine("C:\\", $"示例软件", $"ExampleAlmacen2014", "Bakup", file);
                                cmd.CommandText = 备份数据库命令(DB_name, Bakup, sqlVer, SQLDDNS, connectionString);
                                cmd.ExecuteNonQuery();

                                bakRes = "备份到  " + Bakup;
                            }
                            catch
                            {
                                try
                                {
                                    Bakup = Path.Combine("C:\\", $"ExampleAlmacen2014", "Bakup", file);
                                    cmd.CommandText = 备份数据库命令(DB_name, Bakup, sqlVer, SQLDDNS, connectionString);
                                    cmd.ExecuteNonQuery();

                                    bakRes = "备份到  " + Bakup;
                                }
                                catch
                                {
                                    //Microsoft SQL最后终点会自动保存在实例目录下 如C:\Program Files\Microsoft SQL Server\MSSQL.1\MSSQL\Backup
                                    cmd.CommandText = 备份数据库命令(DB_name, file, sqlVer, SQLDDNS, connectionString);
                                    cmd.ExecuteNonQuery();

                                    bakRes = "备份到 SQL实例目录\\" + file;
                                }
                            }
                        }
                    }
                }
                // Reached only after one attempt succeeded; resultDate gets today's date without a
                // time part.
                showWaitUI(bakRes, false);
                resultDate(DateTime.Today);
                sc.Close();
                #endregion
            }
            catch (Exception ee)
            {
                // Any failure, from opening the connection to the last fallback, ends here;
                // resultDate is not called and the message is shown and logged instead.
                bakRes = "Autobak sqlbak ERROR " + ee.Message;

            }
            // The final showWaitUI call passes true and runs after both success and failure,
            // followed by a log line prefixed with PCNameAndUid.
            showWaitUI(bakRes, true);
            _log.sale(0, "--------------" + PCNameAndUid + "[备份完成] " + bakRes);
        }
    }

    /// <summary>
    /// Returns a complete BACKUP DATABASE statement as text, since an identifier and a file path
    /// cannot be sent as parameters. Doubling ] in the database name and ' in the path keeps both
    /// inside their delimiters.
    /// </summary>
    public string 备份数据库命令(string DB_name, string filename, int sqlVer, bool SQLDDNS, string? connectionString)
    {
        // Compression applies only above version 2005 and for cloud-listed connections; there
        // ".sql.bak" is removed and ".compression.bak" added, so D:\x\ds_shop-T.sql.bak becomes
        // D:\x\ds_shop-T.compression.bak.
        if (sqlVer > 2005 && 云检查(SQLDDNS, connectionString))
        {

            return $"BACKUP DATABASE [{(DB_name.Replace("]", "]]"))}] TO DISK ='{(filename.Replace(".sql.bak", "").Replace("'", "''"))}.compression.bak'  With COMPRESSION";
        }
        else
        {
            return $"BACKUP DATABASE [{(DB_name.Replace("]", "]]"))}] TO DISK ='{(filename.Replace("'", "''"))}'";
        }
    }

    /// <summary>
    /// Seven Iva/Req pairs stored as fractions, from the highest rate down to zero.
    /// </summary>
    private static List<TaxGroup> taxGroupListstatic = new List<TaxGroup>(7)
                {
        new TaxGroup()
        {
            Iva = 0.21f,
            Req = 0.052f

        },

         new()
        {
            Iva = 0.10f,
            Req = 0.014f

        },
         new()
        {
            Iva = 0.075f,
            Req = 0.010f,
        },
         new()
        {
            Iva = 0.05f,
            Req = 0.00625f,
        },
         new()
        {
            Iva = 0.04f,
            Req = 0.005f,
        },
         new()
        {
            Iva = 0.02f,
            Req = 0.0026f,
        },
         new()
        {
            Iva = 0.0f,
            Req = 0.0f,
        }
    };

    /// <summary>
    /// Returns its argument unchanged; no backup date is looked up.
    /// </summary>
    public DateTime 检查最新备份日期(DateTime date1)
    {


        return date1;
    }

    /// <summary>
    /// Compared by exact string equality against whole connection strings in 云检查 and 备份数据库.
    /// </summary>
    private static List<string?> linuxList = new() { "zakuii", "zakuiii", ".app1.example" };

    /// <summary>
    /// Rewrites ProductName on each row in place, keeping only the chosen 1-based pieces of the
    /// name split on _char. Example with the default '*' and name "*A*B*C", take1 = 1 and take2 =
    /// 3: the split gives "", A, B, C; the leading empty piece is dropped, and the result is " A C"
    /// with a leading space.
    /// </summary>
    internal static void 商品名拆分(List<OrderDetailsTicketDto> result, int take1, char _char = '*', int? take2 = null, int? take3 = null, int? take4 = null, bool skip1stchar = true, bool useProductName2 = false)
    {
        result.ForEach(a =>
        {
            // ProductName2 is used only when requested and not blank; otherwise ProductName is the
            // source.
            var str2 = useProductName2 && !string.IsNullOrWhiteSpace(a.ProductName2) ? a.ProductName2 : a.ProductName;
            // At least one of the two names must be non-null, because sp is dereferenced below
            // without a check.
            List<string>? sp = (str2 ?? a.ProductName ?? a.ProductName2)?.Split(_char).ToList();
            // A name without the separator is left as it is, apart from the blank fallback below.
            if (sp!.Count > 1)
            {
                if (skip1stchar && (str2 ?? a.ProductName ?? a.ProductName2).StartsWith(_char.ToString()))
                {
                    // A name that starts with the separator splits into an empty first piece;
                    // skipping it keeps take1 = 1 pointing at the first real segment.
                    sp = sp.Skip(1).ToList();
                }

                a.ProductName = 取拆分段(take1, sp) + 取拆分段(take2, sp) + 取拆分段(take3, sp) + 取拆分段(take4, sp);
            }
            // If the chosen pieces are all out of range, or the name was blank, the source name is
            // restored so the row never ends up empty.
            if (string.IsNullOrWhiteSpace(a.ProductName)) a.ProductName = str2!;
        });
    }

    /// <summary>
    /// pos is 1-based: a null pos or one beyond the list gives an empty string, and pos 2 over A, B
    /// gives " B". Callers must not pass 0, because sp[-1] would throw.
    /// </summary>
    internal static string 取拆分段(int? pos, List<string> sp)
    {
        return (pos.HasValue && sp.Count >= pos!) ? " " + sp[pos.Value - 1] : "";
    }

    /// <summary>
    /// Prints the tax rate times 100, then the printed base and the stored base, separated by tabs
    /// so the values line up in columns.
    /// </summary>
    private void 输出税率差异((float Tax, decimal? PriceBasePrint, decimal? PriceBase) a)
    {
        OnFix?.Invoke(
                $"{a.Tax * 100}%\t{a.PriceBasePrint}\t\t{a.PriceBase}");
    }

    /// <summary>
    /// The ref parameter is only read, never assigned; pid fills ProductID, and the fixed TD01
    /// codes mark these generated lines.
    /// </summary>
    private static OrderDetailsLite 运输单详单行(int OrderID, int pid, ref TransportDocs a)
    {
        // Builds a one-unit line with zero price, tax and discount. The name uses a.OrderID,
        // not the OrderID argument.
        return new OrderDetailsLite()
        {
            OrderID = OrderID,
            ProductID = pid,
            BarCode = "TD01",
            UserCode = "TD01",
            ProductName = $"运输单{a.OrderID}",
            UnitPrice = 0,
            UnitPricePuchase = 0,
            Tax = 0,
            Quantity = 1,
            Discount = 0,
            PriceIncTax = 0,
        };
    }

    /// <summary>
    /// Single-value result holder for a line count.
    /// </summary>
    public class 行数合计
    {
        public int Lines { get; set; }
    }

    /// <summary>
    /// Adds a CustomerID that stays in JSON but is hidden in generated grids and left out of Excel
    /// export.
    /// </summary>
    public class ReportMOD347_2 : ReportMOD347_2_税号分组
    {
        int? _CustomerID;
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("客户号")]
        [Newtonsoft.Json.JsonProperty]
        [MiniExcelLibs.Attributes.ExcelIgnore]
        public int? CustomerID { get => _CustomerID; set { if (Equals(_CustomerID, value)) return; _CustomerID = value; OnPropertyChanged(nameof(CustomerID)); } }
    }

    /// <summary>
    /// Per-tax-number row with a yearly TOTAL and four quarter columns; the setters store each
    /// value as given, and TOTAL is not computed from the quarters.
    /// </summary>
    public class ReportMOD347_2_税号分组 : DataTableBase
    {
        string _TaxNumber;
        string _CLIENTE;
        string _CodicoPostal;
        decimal _TOTAL;
        decimal _TRIM_1;
        decimal _TRIM_2;
        decimal _TRIM_3;
        decimal _TRIM_4;

        [MiniExcelLibs.Attributes.ExcelColumn(Width = 15)]
        [System.ComponentModel.DisplayName("CIF|NIF")]
        public string TaxNumber { get => _TaxNumber; set { if (Equals(_TaxNumber, value)) return; _TaxNumber = value; OnPropertyChanged(nameof(TaxNumber)); } }
        [MiniExcelLibs.Attributes.ExcelColumn(Width = 40)]
        public string CLIENTE { get => _CLIENTE; set { if (Equals(_CLIENTE, value)) return; _CLIENTE = value; OnPropertyChanged(nameof(CLIENTE)); } }
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("CÓDIGO POSTAL")]
        public string CodicoPostal { get => _CodicoPostal; set { if (Equals(_CodicoPostal, value)) return; _CodicoPostal = value; OnPropertyChanged(nameof(ProvinciaCodico)); OnPropertyChanged(nameof(CodicoPostal)); } }
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("PROVINCIA CÓDIGO")]
        public string ProvinciaCodico => !string.IsNullOrWhiteSpace(CodicoPostal) && CodicoPostal.Length >= 2 ? CodicoPostal.Substring(0, 2) : CodicoPostal;

        [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = ("N2"), Align = BootstrapBlazor.Components.Alignment.Right)]
        public decimal TOTAL { get => _TOTAL; set { if (Equals(_TOTAL, value)) return; _TOTAL = value; OnPropertyChanged(nameof(TOTAL)); } }
        [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = ("N2"), Align = BootstrapBlazor.Components.Alignment.Right)]
        public decimal TRIM_1 { get => _TRIM_1; set { if (Equals(_TRIM_1, value)) return; _TRIM_1 = value; OnPropertyChanged(nameof(TRIM_1)); } }
        [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = ("N2"), Align = BootstrapBlazor.Components.Alignment.Right)]
        public decimal TRIM_2 { get => _TRIM_2; set { if (Equals(_TRIM_2, value)) return; _TRIM_2 = value; OnPropertyChanged(nameof(TRIM_2)); } }
        [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = ("N2"), Align = BootstrapBlazor.Components.Alignment.Right)]
        public decimal TRIM_3 { get => _TRIM_3; set { if (Equals(_TRIM_3, value)) return; _TRIM_3 = value; OnPropertyChanged(nameof(TRIM_3)); } }
        [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = ("N2"), Align = BootstrapBlazor.Components.Alignment.Right)]
        public decimal TRIM_4 { get => _TRIM_4; set { if (Equals(_TRIM_4, value)) return; _TRIM_4 = value; OnPropertyChanged(nameof(TRIM_4)); } }

    }

    /// <summary>
    /// Same hidden CustomerID pattern as ReportMOD347_2, added on top of the contact-style
    /// grouping.
    /// </summary>
    public class ReportMOD347 : ReportMOD347_税号分组
    {

        int? _CustomerID;
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [System.ComponentModel.DisplayName("客户号")]
        [Newtonsoft.Json.JsonProperty]
        [MiniExcelLibs.Attributes.ExcelIgnore]
        public int? CustomerID { get => _CustomerID; set { if (Equals(_CustomerID, value)) return; _CustomerID = value; OnPropertyChanged(nameof(CustomerID)); } }

    }

    /// <summary>
    /// Per-tax-number row with contact details, an order count and a total; OrdersCount and
    /// ContactName appear in grids and JSON but are left out of Excel.
    /// </summary>
    public class ReportMOD347_税号分组 : DataTableBase
    {

        string? _TaxNumber;
        string? _CompanyName;
        string? _ContactName;
        string? _CodicoPostal;
        string? _City;
        string? _Phone;
        decimal _Total;
        int _OrdersCount;

        [MiniExcelLibs.Attributes.ExcelColumn(Width = 15)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("CIF|NIF")]
        public string? TaxNumber { get => _TaxNumber; set { if (Equals(_TaxNumber, value)) return; _TaxNumber = value; OnPropertyChanged(nameof(TaxNumber)); } }
        [MiniExcelLibs.Attributes.ExcelColumn(Width = 40)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("Empresa")]
        public string? CompanyName { get => _CompanyName; set { if (Equals(_CompanyName, value)) return; _CompanyName = value; OnPropertyChanged(nameof(CompanyName)); } }
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("联系人")]
        [MiniExcelLibs.Attributes.ExcelIgnore]
        public string? ContactName { get => _ContactName; set { if (Equals(_ContactName, value)) return; _ContactName = value; OnPropertyChanged(nameof(ContactName)); } }
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("CÓDIGO POSTAL")]
        public string? CodicoPostal { get => _CodicoPostal; set { if (Equals(_CodicoPostal, value)) return; _CodicoPostal = value; OnPropertyChanged(nameof(ProvinciaCodico)); OnPropertyChanged(nameof(CodicoPostal)); } }
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("PROVINCIA CÓDIGO")]
        public string? ProvinciaCodico => !string.IsNullOrWhiteSpace(CodicoPostal) && CodicoPostal.Length >= 2 ? CodicoPostal.Substring(0, 2) : CodicoPostal;

        [MiniExcelLibs.Attributes.ExcelColumn(Width = 15)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("Ciudad")]
        public string? City { get => _City; set { if (Equals(_City, value)) return; _City = value; OnPropertyChanged(nameof(City)); } }

        [MiniExcelLibs.Attributes.ExcelColumn(Width = 10)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("Tel")]
        public string? Phone { get => _Phone; set { if (Equals(_Phone, value)) return; _Phone = value; OnPropertyChanged(nameof(Phone)); } }
        [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = ("N2"), Align = BootstrapBlazor.Components.Alignment.Right)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("Total")]
        public decimal Total { get => _Total; set { if (Equals(_Total, value)) return; _Total = value; OnPropertyChanged(nameof(Total)); } }

        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("单据数")]
        [MiniExcelLibs.Attributes.ExcelIgnore]
        public int OrdersCount { get => _OrdersCount; set { if (_OrdersCount == value) return; _OrdersCount = value; OnPropertyChanged(nameof(OrdersCount)); } }

    }

    public partial class ReportMOD347One : DataTableBase

    {
        /// <summary>
        /// Backing fields for a per-order row; only OrderID, CustomerID and OrderDate are exposed
        /// in this part of the class.
        /// </summary>
        int _OrderID;
        int _CustomerID;

        DateTime _OrderDate;
        decimal _OrderReceived;
        decimal? _Tax;

        decimal? _TaxC;
        decimal? _TaxD;
        string? _s1;

        /// <summary>
        /// Read-only in generated forms and sorted descending by default, so the newest orders come
        /// first; it is not exported to Excel.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(IsReadonlyWhenAdd = (true), IsReadonlyWhenEdit = (true), DefaultSort = true, DefaultSortOrder = BootstrapBlazor.Components.SortOrder.Desc, Order = (1))]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("流水号")]
        [MiniExcelLibs.Attributes.ExcelIgnore]
        public int OrderID { get => _OrderID; set { if (_OrderID == value) return; _OrderID = value; OnPropertyChanged(nameof(OrderID)); } }

        [BootstrapBlazor.Components.AutoGenerateColumn(Order = 0, Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("客户编号")]
        public int CustomerID { get => _CustomerID; set { if (_CustomerID == value) return; _CustomerID = value; OnPropertyChanged(nameof(CustomerID)); } }

        /// <summary>
        /// Placed as the first Excel column and shown as year-month-day in generated grids.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(FormatString = ("yyyy-MM-dd"))]
        [Newtonsoft.Json.JsonProperty]
        [System.ComponentModel.DisplayName("Fecha")]
        [MiniExcelLibs.Attributes.ExcelColumn(Index = 0, Width = 20)]
        public DateTime OrderDate { get => _OrderDate; set { if (Equals(_OrderDate, value)) return; _OrderDate = value; OnPropertyChanged(nameof(OrderDate)); } }


    }
}
