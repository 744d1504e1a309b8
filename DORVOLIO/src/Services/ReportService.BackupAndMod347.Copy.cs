/*
 * Adds sales-record update helpers, a SQL Server backup routine, a ticket product-name splitter
 * and bindable MOD347 report rows to ReportService. 备份数据库 picks a target folder from its flags and
 * the connection string, reads the data-file size, may ask for confirmation through handlerDialog,
 * and then runs a BACKUP statement built by 备份数据库命令. If that fails, it retries at a chain of fixed
 * folders. Progress and the outcome go out through showWaitUI, resultDate and _log. linuxList
 * feeds both 云检查 and the folder choice, so one entry can change both the target folder and whether
 * the backup is compressed. The row classes raise change notifications only when a value really
 * changes, and a CodicoPostal change also notifies the derived ProvinciaCodico.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DORVOLIO.Models;
using DORVOLIO.API;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Diagnostics;
using DORVOLIO.Extensions;
using FreeSql.DataAnnotations;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Dto;
using cf = DORVOLIO.Models.Dto.anz;
using DORVOLIO.Connector;
using System.IO;
using J = Newtonsoft.Json.JsonPropertyAttribute;
using DN = System.ComponentModel.DisplayNameAttribute;
using GC = BootstrapBlazor.Components.AutoGenerateColumnAttribute;
using ACG = BootstrapBlazor.Components.AutoGenerateColumnAttribute;
using AC = BootstrapBlazor.Components.AutoGenerateColumnAttribute;
using Alignment = BootstrapBlazor.Components.Alignment;
using SortOrder = BootstrapBlazor.Components.SortOrder;
using ex = MiniExcelLibs.Attributes.ExcelIgnoreAttribute;
using exc = MiniExcelLibs.Attributes.ExcelColumnAttribute;
namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Zeroes OrderTotal and Commission on every SalesRecord row with this OrderID but keeps
        /// the rows. Returns true when at least one row changed and false when none match.
        /// </summary>
        public bool 销售登记表取消(int OrderID)
        {
            return _state.fsql.Update<SalesRecord>().Set(a => a.OrderTotal == 0).Set(a => a.Commission == 0).Where(a => a.OrderID == OrderID).ExecuteAffrows() > 0;
        }
        /// <summary>
        /// Overwrites OrderType with a fixed text on the rows for this OrderID. It returns true or
        /// false by the same affected-row rule as 销售登记表取消.
        /// </summary>
        public bool 销售登记表注销(int OrderID)
        {
            return _state.fsql.Update<SalesRecord>().Set(a => a.OrderType == "POS注销单据").Where(a => a.OrderID == OrderID).ExecuteAffrows() > 0;
        }
        /// <summary>
        /// List.Contains compares whole strings, so this is true only when SQLDDNS is set and the
        /// connection string equals one linuxList entry exactly. A longer string that merely
        /// contains an entry gives false.
        /// </summary>
        internal static bool 云检查(bool SQLDDNS, string connectionString)
        {
            return SQLDDNS && linuxList.Contains(connectionString);
        }
        /// <summary>
        /// handlerDialog gets a title and a message and returns whether to go on. showWaitUI gets a
        /// message and a finished flag. resultDate receives DateTime.Today only after a backup
        /// statement succeeds.
        /// </summary>
        public void 备份数据库(string BakupPath, int sqlVer, Func<string, string, bool> handlerDialog, Action<string, bool> showWaitUI, Action<DateTime> resultDate, string PCNameAndUid, string DB_name = "ds_shop", string connectionString = null, bool SQLDDNS = false, bool Remind_Bakup_dbsize_more_then_500mb = true)
        {
            // With 多点数据选定 set, the backup runs against the connection that _connector.ib连接数据
            // returns for it; otherwise it uses the shared _state.fsql.
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定, null, false);
            // The connectionString argument only steers the folder choice and 备份数据库命令. The
            // SqlConnection below always opens fsql.Ado.ConnectionString.
            if (connectionString is null) connectionString = fsql.Ado.ConnectionString;
            string appPath = AppDomain.CurrentDomain.BaseDirectory;
            string remark = "自动备份数据执行中，请耐心等候....";
            string bakup_pathname = Path.Combine(appPath, "Bakup");
            // The time stamp has one-second resolution, so two backups of the same database within
            // one second get the same file name.
            var refreshstr = $"{DB_name}-{DateTime.Now:yyyy-MM-dd-HHmmss}.sql.bak";
            // This return comes before any showWaitUI or log call, so the caller gets no callback
            // and nothing is logged.
            if (SQLDDNS && connectionString.Contains(".cloud-db.example")) { return; }
            // Connection strings starting with "tpv," send the backup to a fixed folder on drive
            // E, ahead of every other rule.
            if (SQLDDNS && connectionString.StartsWith("tpv,"))
            {
                bakup_pathname = Path.Combine("E:", "backup", "database");
            }
            else if (SQLDDNS && linuxList.Contains(connectionString))
            {
                bakup_pathname = Path.Combine("E:", "backup", "database");
            }
            else if (BakupPath.Length > 0 && BakupPath != "Bakup" && Directory.Exists(BakupPath))
            {
                bakup_pathname = BakupPath;
            }
            else if (fsql.Ado.ConnectionString.Length > 12 && fsql.Ado.ConnectionString.Substring(12, 1) != ".")
            {
                bakup_pathname = Path.Combine("D:", "evdebex");
            }
            try
            {
                // Everything from here down to the last fallback sits inside the outer try. An
                // error opening the connection or reading the size lands in the outer catch with
                // the message in remark.
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(fsql.Ado.ConnectionString);
                conn.Open();
                // CommandTimeout is in seconds, so 600000 lets a long BACKUP run without the
                // client timing out.
                var cmd = new System.Data.SqlClient.SqlCommand()
                {
                    Connection = conn,
                    CommandTimeout = 600000,
                    CommandText = "select size from sysfiles where name=@name",
                    CommandType = System.Data.CommandType.Text
                };
                // The size query looks up the file whose logical name is DB_name plus "_dat", e.g.
                // ds_shop_dat. With no matching row, ExecuteScalar gives null, Convert.ToInt32
                // turns that into 0, and no prompt appears.
                cmd.Parameters.AddWithValue("@name", DB_name + "_dat");
                if (Remind_Bakup_dbsize_more_then_500mb)
                {
                    // The raw size is divided by 102.4 and treated as MB, and needtime assumes 20
                    // of those units per second. A size of 102400 gives 1000 and about 0.83
                    // minutes, and it triggers the prompt because it exceeds 500.
                    var dbtotalsize = Convert.ToInt32(cmd.ExecuteScalar()) / 102.4;
                    var needtime = dbtotalsize / 20 / 60;
                    if (dbtotalsize > 500)
                    {
                        var r = handlerDialog("自动备份", $"备份数据库吗？数据大小 {dbtotalsize} MB，所花费时间大约 {needtime} 分钟");
                        // Declining returns before showWaitUI, resultDate or the log, so a refused
                        // backup leaves no trace.
                        if (!r) { return; }
                    }
                }
                // Shows the waiting message before the slow BACKUP starts. The false flag marks
                // the work as unfinished.
                showWaitUI(remark, false);
                // Each catch retries the same BACKUP at the next folder in turn: the chosen
                // folder, D:\evdebex, D:\, C:\evdebex\FenroTix\Bakup, C:\FenroTix\Bakup, and finally
                // the bare file name, which SQL Server writes to its default backup directory. If
                // that last try also fails, the exception reaches the outer catch and remark holds
                // the error.
                try
                {
                    // bakup_pathname becomes the full file path here. The fallbacks below rebuild
                    // it from fixed folders rather than appending to this value.
                    bakup_pathname = Path.Combine(bakup_pathname, refreshstr);
                    cmd.CommandText = 备份数据库命令(DB_name, bakup_pathname, sqlVer, SQLDDNS, connectionString);
                    cmd.ExecuteNonQuery();
                    // remark is overwritten only after ExecuteNonQuery succeeds, so the final
                    // message names the folder that actually received the file.
                    remark = "备份到  " + bakup_pathname;
                }
                catch
                {
                    try
                    {
                        bakup_pathname = Path.Combine(@"D:\", "evdebex", refreshstr);
                        cmd.CommandText = 备份数据库命令(DB_name, bakup_pathname, sqlVer, SQLDDNS, connectionString);
                        cmd.ExecuteNonQuery();
                        remark = "备份到  " + bakup_pathname;
                    }
                    catch
                    {
                        try
                        {
                            bakup_pathname = Path.Combine(@"D:\", refreshstr);
                            cmd.CommandText = 备份数据库命令(DB_name, bakup_pathname, sqlVer, SQLDDNS, connectionString);
                            cmd.ExecuteNonQuery();
                            remark = "备份到  " + bakup_pathname;
                        }
                        catch
                        {
                            try
                            {
                                bakup_pathname = Path.Combine(@"C:\", "evdebex", "FenroTix", "Bakup", refreshstr);
                                cmd.CommandText = 备份数据库命令(DB_name, bakup_pathname, sqlVer, SQLDDNS, connectionString);
                                cmd.ExecuteNonQuery();
                                remark = "备份到  " + bakup_pathname;
                            }
                            catch
                            {
                                try
                                {
                                    bakup_pathname = Path.Combine(@"C:\", "FenroTix", "Bakup", refreshstr);
                                    cmd.CommandText = 备份数据库命令(DB_name, bakup_pathname, sqlVer, SQLDDNS, connectionString);
                                    cmd.ExecuteNonQuery();
                                    remark = "备份到  " + bakup_pathname;
                                }
                                catch
                                {
                                    // Passing only the file name leaves the folder to the SQL
                                    // Server instance. With compression, the name changes again
                                    // inside 备份数据库命令.
                                    cmd.CommandText = 备份数据库命令(DB_name, refreshstr, sqlVer, SQLDDNS, connectionString);
                                    cmd.ExecuteNonQuery();
                                    remark = @"备份到 SQL实例目录\" + refreshstr;
                                }
                            }
                        }
                    }
                }
                // Runs only on success. It repeats the result text with the finished flag still
                // false, before the final call below.
                showWaitUI(remark, false);
                // The date passed is today at midnight, not the moment the backup finished.
                resultDate(DateTime.Today);
                conn.Close();
            }
            catch (Exception ex)
            {
                // Catches a connection failure, a size-query failure or the failure of the last
                // fallback. resultDate is skipped, and the message goes on to the final callback
                // and log.
                remark = "Autobak sqlbak ERROR " + ex.Message;
            }
            // Runs on both success and failure, so the caller always gets exactly one finished
            // signal except after the early returns above.
            showWaitUI(remark, true);
            // Writes the machine and user tag with the outcome text. The 9999 amount is passed as
            // a fixed value.
            _log.sale(0, "--------------" + PCNameAndUid + "[备份完成] " + remark, new decimal(9999));
        }
        /// <summary>
        /// Builds the BACKUP DATABASE statement as plain text. It does not check whether the target
        /// folder exists; that failure shows up only when the command runs.
        /// </summary>
        public string 备份数据库命令(string DB_name, string filename, int sqlVer, bool SQLDDNS, string connectionString)
        {
            // Doubling "]" keeps the name valid inside the bracketed identifier. A null name
            // becomes empty brackets.
            var safeName = (DB_name ?? "").Replace("]", "]]");
            // Compression is used only when sqlVer is above 2005 and 云检查 matches. Every other case
            // takes the plain form.
            if (sqlVer > 2005 && 云检查(SQLDDNS, connectionString))
            {
                // For "x.sql.bak" the target becomes 'x.compression.bak'. Replace removes every
                // ".sql.bak" in the path, and single quotes are doubled for the SQL literal.
                return $"BACKUP DATABASE [{safeName}] TO DISK ='{filename.Replace(".sql.bak", "").Replace("'", "''")}.compression.bak'  With COMPRESSION";
            }
            else
            {
                // Only single quotes are escaped here, by doubling, so the path stays a valid SQL
                // string literal.
                return $"BACKUP DATABASE [{safeName}] TO DISK ='{filename.Replace("'", "''")}'";
            }
        }
        /// <summary>
        /// Holds seven fixed Iva and Req rate pairs, ordered from 0.21 and 0.052 down to a zero
        /// pair. The initial capacity matches the count.
        /// </summary>
        private static List<TaxGroup> taxGroupListstatic = new List<TaxGroup>(7)
        {
            new TaxGroup { Iva = 0.21f, Req = 0.052f },
            new TaxGroup { Iva = 0.1f, Req = 0.014f },
            new TaxGroup { Iva = 0.075f, Req = 0.01f },
            new TaxGroup { Iva = 0.05f, Req = 0.00625f },
            new TaxGroup { Iva = 0.04f, Req = 0.005f },
            new TaxGroup { Iva = 0.02f, Req = 0.0026f },
            new TaxGroup { Iva = 0.0f, Req = 0.0f }
        };
        /// <summary>
        /// Returns the argument unchanged without looking up any backup.
        /// </summary>
        public DateTime 检查最新备份日期(DateTime date1)
        {
            return date1;
        }
        /// <summary>
        /// 云检查 matches these entries exactly, while 备份数据库 also tests the third one as a substring
        /// for its early return.
        /// </summary>
        static List<string> linuxList = new List<string> { "zakuii", "zakuiii", ".cloud-db.example" };
        /// <summary>
        /// Rewrites ProductName in place on each item. Items without the separator keep their
        /// ProductName, unless it is blank, in which case the source name is copied in.
        /// </summary>
        internal static void 商品名拆分(List<OrderDetailsTicketDto> result, int take1, char _char = '*', int? take2 = null, int? take3 = null, int? take4 = null, bool skip1stchar = true, bool useProductName2 = false)
        {
            result.ForEach(a =>
            {
                // The source is ProductName2 only when useProductName2 is set and ProductName2 is
                // non-blank; otherwise it is ProductName.
                var productname = useProductName2 && !string.IsNullOrWhiteSpace(a.ProductName2) ? a.ProductName2 : a.ProductName;
                // If both names are null, Split is called on null and throws, which stops the
                // whole ForEach.
                var sp = (productname ?? a.ProductName ?? a.ProductName2).Split(_char).ToList();
                if (sp.Count > 1)
                {
                    // A leading separator yields an empty first piece, and skipping it keeps
                    // positions 1-based over real text. "*A*Coca*33cl" splits to ["", "A", "Coca",
                    // "33cl"], then becomes ["A", "Coca", "33cl"].
                    if (skip1stchar && (productname ?? a.ProductName ?? a.ProductName2).StartsWith(_char.ToString()))
                    {
                        sp = sp.Skip(1).ToList();
                    }
                    // Each chosen piece gets a leading space, so the result starts with a space.
                    // With take1=2 and take2=3 the list above yields " Coca 33cl".
                    a.ProductName = 取拆分段(take1, sp) + 取拆分段(take2, sp) + 取拆分段(take3, sp) + 取拆分段(take4, sp);
                }
                // When every requested position is beyond the piece count, the concatenation is
                // empty, and the original source name is restored.
                if (string.IsNullOrWhiteSpace(a.ProductName))
                {
                    a.ProductName = productname;
                }
            });
        }
        /// <summary>
        /// pos is 1-based. null or a value above the count gives "", while 0 or a negative value
        /// passes the check and makes sp throw ArgumentOutOfRangeException.
        /// </summary>
        internal static string 取拆分段(int? pos, List<string> sp)
        {
            return pos != null && sp.Count >= pos ? " " + sp[(int)pos - 1] : "";
        }
        public class 行数合计
        {
            public int Lines { get; set; }
        }
        public class ReportMOD347_2 : ReportMOD347_2_税号分组
        {
            [J]
            [DN("客户号")]
            [GC(Visible = false)]
            [ex(true)]
            public int? CustomerID
            {
                get => _customerID;
                set
                {
                    // Nullable Equals handles null on either side, so setting null twice raises no
                    // notification.
                    if (_customerID.Equals(value)) return;
                    _customerID = value;
                    OnPropertyChanged(nameof(CustomerID));
                }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int? _customerID;
        }
        /// <summary>
        /// One report row per tax number, with a client name, a postal code and five decimal
        /// columns shown as N2 and right-aligned.
        /// </summary>
        public class ReportMOD347_2_税号分组 : DataTableBase
        {
            [exc(Width = 15)]
            [DN("CIF|NIF")]
            public string TaxNumber
            {
                get => _taxNumber;
                set
                {
                    // Ordinal comparison treats a change of letter case as a real change and
                    // notifies.
                    if (string.Equals(_taxNumber, value, StringComparison.Ordinal)) return;
                    _taxNumber = value;
                    OnPropertyChanged(nameof(TaxNumber));
                }
            }

            [exc(Width = 40)]
            public string CLIENTE
            {
                get => _cliente;
                set
                {
                    if (string.Equals(_cliente, value, StringComparison.Ordinal)) return;
                    _cliente = value;
                    OnPropertyChanged(nameof(CLIENTE));
                }
            }


            [J]
            [DN("CÓDIGO POSTAL")]
            public string CodicoPostal
            {
                get => _codicoPostal;
                set
                {
                    if (string.Equals(_codicoPostal, value, StringComparison.Ordinal)) return;
                    _codicoPostal = value;
                    // ProvinciaCodico has no setter and derives from CodicoPostal, so its
                    // notification is raised here, under the name cf.ProvinciaCodico, ahead of
                    // CodicoPostal's own.
                    OnPropertyChanged(cf.ProvinciaCodico);
                    OnPropertyChanged(nameof(CodicoPostal));
                }
            }
            [J]
            [DN("PROVINCIA CÓDIGO")]
            public string ProvinciaCodico
            {
                // Takes the first two characters: "28001" gives "28". Null, blank or one-character
                // codes are returned unchanged.
                get => string.IsNullOrWhiteSpace(CodicoPostal) || CodicoPostal.Length < 2 ? CodicoPostal : CodicoPostal.Substring(0, 2);
            }

            [ACG(FormatString = @"N2", Align = Alignment.Right)]
            public decimal TOTAL
            {
                get => _total;
                set
                {
                    // decimal.Equals compares numeric value, so 1.0 and 1.00 count as equal and
                    // raise no notification.
                    if (_total.Equals(value)) return;
                    _total = value;
                    OnPropertyChanged(nameof(TOTAL));
                }
            }

            [ACG(FormatString = @"N2", Align = Alignment.Right)]
            public decimal TRIM_1
            {
                get => _trim1;
                set
                {
                    if (_trim1.Equals(value)) return;
                    _trim1 = value;
                    OnPropertyChanged(nameof(TRIM_1));
                }
            }

            [ACG(FormatString = @"N2", Align = Alignment.Right)]
            public decimal TRIM_2
            {
                get => _trim2;
                set
                {
                    if (_trim2.Equals(value)) return;
                    _trim2 = value;
                    OnPropertyChanged(nameof(TRIM_2));
                }
            }

            [ACG(FormatString = @"N2", Align = Alignment.Right)]
            public decimal TRIM_3
            {
                get => _trim3;
                set
                {
                    if (_trim3.Equals(value)) return;
                    _trim3 = value;
                    OnPropertyChanged(nameof(TRIM_3));
                }
            }

            [ACG(FormatString = @"N2", Align = Alignment.Right)]
            public decimal TRIM_4
            {
                get => _trim4;
                set
                {
                    if (_trim4.Equals(value)) return;
                    _trim4 = value;
                    OnPropertyChanged(nameof(TRIM_4));
                }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _taxNumber;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _cliente;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _codicoPostal;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private decimal _total;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private decimal _trim1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private decimal _trim2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private decimal _trim3;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private decimal _trim4;
        }
        /// <summary>
        /// Same hidden, export-excluded CustomerID pattern as ReportMOD347_2, on top of the
        /// contact-style grouped row.
        /// </summary>
        public class ReportMOD347 : ReportMOD347_税号分组
        {
            [GC(Visible = false)]
            [DN("客户号")]
            [J]
            [ex(true)]
            public int? CustomerID
            {
                get => _customerID;
                set
                {
                    if (_customerID.Equals(value)) return;
                    _customerID = value;
                    OnPropertyChanged(nameof(CustomerID));
                }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int? _customerID;
        }
        /// <summary>
        /// Grouped row carrying company and contact details, a total and an order count.
        /// </summary>
        public class ReportMOD347_税号分组 : DataTableBase
        {

            [J]
            [exc(Width = 15)]
            [DN("CIF|NIF")]
            public string TaxNumber
            {
                get => _taxNumber;
                set
                {
                    if (string.Equals(_taxNumber, value, StringComparison.Ordinal)) return;
                    _taxNumber = value;
                    OnPropertyChanged(nameof(TaxNumber));
                }
            }

            [J]
            [exc(Width = 40)]
            [DN("Empresa")]
            public string CompanyName
            {
                get => _companyName;
                set
                {
                    if (string.Equals(_companyName, value, StringComparison.Ordinal)) return;
                    _companyName = value;
                    OnPropertyChanged(nameof(CompanyName));
                }
            }


            [J]
            [DN("联系人")]
            [ex(true)]
            public string ContactName
            {
                get => _contactName;
                set
                {
                    if (string.Equals(_contactName, value, StringComparison.Ordinal)) return;
                    _contactName = value;
                    // Unlike the other setters, this one notifies under cf.ContactName rather than
                    // nameof(ContactName).
                    OnPropertyChanged(cf.ContactName);
                }
            }

            [J]
            [DN("CÓDIGO POSTAL")]
            public string CodicoPostal
            {
                get => _codicoPostal;
                set
                {
                    if (string.Equals(_codicoPostal, value, StringComparison.Ordinal)) return;
                    _codicoPostal = value;
                    // Same ordering as in ReportMOD347_2_税号分组: the derived code is notified before
                    // the postal code itself.
                    OnPropertyChanged(cf.ProvinciaCodico);
                    OnPropertyChanged(nameof(CodicoPostal));
                }
            }
            [J]
            [DN("PROVINCIA CÓDIGO")]
            public string ProvinciaCodico
            {
                // Same two-character derivation as in ReportMOD347_2_税号分组, with null or short
                // codes passed through.
                get => string.IsNullOrWhiteSpace(CodicoPostal) || CodicoPostal.Length < 2 ? CodicoPostal : CodicoPostal.Substring(0, 2);
            }

            [J]
            [exc(Width = 15)]
            [DN("Ciudad")]
            public string City
            {
                get => _city;
                set
                {
                    if (string.Equals(_city, value, StringComparison.Ordinal)) return;
                    _city = value;
                    OnPropertyChanged(nameof(City));
                }
            }

            [J]
            [exc(Width = 10)]
            [DN("Tel")]
            public string Phone
            {
                get => _phone;
                set
                {
                    if (string.Equals(_phone, value, StringComparison.Ordinal)) return;
                    _phone = value;
                    OnPropertyChanged(nameof(Phone));
                }
            }

            [J]
            [ACG(FormatString = @"N2", Align = Alignment.Right)]
            [DN("Total")]
            public decimal Total
            {
                get => _total;
                set
                {
                    if (_total.Equals(value)) return;
                    _total = value;
                    OnPropertyChanged(nameof(Total));
                }
            }
            /// <summary>
            /// The count shows in the grid, but ex(true) leaves it out of the Excel export.
            /// </summary>
            [J]
            [DN("单据数")]
            [ex(true)]
            public int OrdersCount
            {
                get => _ordersCount;
                set
                {
                    // Plain integer comparison; setting the same count again raises nothing.
                    if (_ordersCount == value) return;
                    _ordersCount = value;
                    OnPropertyChanged(nameof(OrdersCount));
                }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _taxNumber;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _companyName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _contactName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _codicoPostal;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _city;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _phone;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private decimal _total;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _ordersCount;
        }
        public partial class ReportMOD347One : DataTableBase
        {

            /// <summary>
            /// Serves as the default sort column, descending, so the newest OrderID is listed
            /// first. It is read-only in both the add and edit forms and excluded from Excel.
            /// </summary>
            [J]
            [AC(Order = 1, IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, DefaultSort = true, DefaultSortOrder = SortOrder.Desc)]
            [DN("流水号")]
            [ex(true)]
            public int OrderID
            {
                get => _orderID;
                set
                {
                    if (_orderID == value) return;
                    _orderID = value;
                    OnPropertyChanged(nameof(OrderID));
                }
            }


            /// <summary>
            /// Order 0 with Visible false keeps the customer key available for binding without
            /// showing it as a grid column.
            /// </summary>
            [J]
            [AC(Order = 0, Visible = false)]
            [DN("客户编号")]
            public int CustomerID
            {
                get => _customerID;
                set
                {
                    if (_customerID == value) return;
                    _customerID = value;
                    OnPropertyChanged(nameof(CustomerID));
                }

            }


            /// <summary>
            /// Shown as a date only in the grid, and placed as the first Excel column with width
            /// 20.
            /// </summary>
            [J]
            [AC(FormatString = "yyyy-MM-dd")]
            [DN("Fecha")]
            [exc(Index = 0, Width = 20)]
            public DateTime OrderDate
            {
                get => _orderDate;
                set
                {
                    // DateTime.Equals compares ticks, so a change of a few seconds alone still
                    // notifies.
                    if (_orderDate.Equals(value)) return;
                    _orderDate = value;
                    OnPropertyChanged(nameof(OrderDate));
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _orderID;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _customerID;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DateTime _orderDate;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private decimal _amount;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private decimal? _taxAmount;
            /// <summary>
            /// Unlike the neighbouring fields, this one has no DebuggerBrowsable attribute, so the
            /// debugger still lists it.
            /// </summary>
            private decimal? _TaxC;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private decimal? _baseAmount;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _note;

        }
    }
}
