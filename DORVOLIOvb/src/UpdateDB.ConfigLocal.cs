/*
 * Creates and upgrades a key/value settings table named configLocal, and offers a helper that
 * inserts one setting row only when its key is absent. The string overload of 添加一个设置 builds an
 * existence-checked INSERT that also fills a bitOnly column, and the int overload formats its
 * number and forwards to it. updateDB_ConfigLocal makes sure the table exists, then walks a
 * numbered chain of upgrade blocks. Each block is keyed on the current 'Ver' text and ends by
 * storing the next number. Helper calls appear only in blocks 19 to 27, which run after block 17
 * has added the bitOnly column that the helper's INSERT names. All SQL is sent through
 * MsSQL.SQL_quiry瞬态.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using DORVOLIO.Extensions;
using FreeSql;
using Microsoft.VisualBasic;
using Newtonsoft.Json;

namespace DORVOLIO.vb
{
    public partial class UpdateDB
    {
        /// <summary>
        /// Integer form of the setting helper. The number is turned into text with ToString, so a
        /// default of 5 is stored as "5", and every other argument passes unchanged to the string
        /// overload.
        /// </summary>
        public static void 添加一个设置(string 字段, int 默认值, string 描述, bool 仅数字 = false, bool 仅文本 = false, string 表 = "configLocal", string connectionString = null, IFreeSql fsql = null)
        {
            添加一个设置(字段, 默认值.ToString(), 描述, 仅数字, 仅文本, 表, connectionString, fsql);
        }

        /// <summary>
        /// Inserts a row (keyname, kevalue, Descr, bitOnly) into 表 only when no row with that
        /// keyname exists yet. Calling it again for the same key leaves the stored value untouched,
        /// including a value a user has changed since. The target table must already have a bitOnly
        /// column, because the INSERT lists it.
        /// </summary>
        public static void 添加一个设置(string 字段, string 默认值, string 描述, bool 仅数字 = false, bool 仅文本 = false, string 表 = "configLocal", string connectionString = null, IFreeSql fsql = null)
        {
            // The format string takes seven arguments: 表 fills both {0} and {2}, and the escaped
            // key fills {1} and {3}. Key, default and description have each single quote doubled
            // so they stay inside their SQL literals; a key O'Neil becomes 'O''Neil'. A null among
            // them stays null through ?. and string.Format writes it as empty text. 表 is placed
            // unchanged. The last slot picks bitOnly: 仅文本 true gives SQL null whatever 仅数字 is;
            // otherwise 仅数字 true gives 0 and false gives 1.
            MsSQL.SQL_quiry瞬态(fsql, connectionString, string.Format("if not exists(select * from {0} where keyname= '{1}') INSERT INTO {2} (keyname, kevalue, Descr,bitOnly) VALUES ('{3}','{4}','{5}',{6});", new object[7]
            {
                表,
                字段?.Replace("'", "''"),
                表,
                字段?.Replace("'", "''"),
                默认值?.Replace("'", "''"),
                描述?.Replace("'", "''"),
                仅文本 ? "null" : (仅数字 ? "0" : "1")
            }));
        }

        /// <summary>
        /// Creates configLocal if it is missing, then moves its stored 'Ver' setting up one version
        /// at a time until it reaches num. Each pass of the loop re-reads 'Ver' from the table, so
        /// only the step that matches the value just read runs. Each step ends by writing the next
        /// version number. Every statement, settings included, passes both fsql and connectionString.
        /// </summary>
        public static void updateDB_ConfigLocal(string connectionString = null, IFreeSql fsql = null)
        {
            // The CREATE runs only if INFORMATION_SCHEMA lists no table named configLocal. The new
            // table has only ID, keyname, kevalue and Descr. bitOnly and keyGroup are added later
            // by the block for version 17, so a freshly created table gets them only by passing
            // through that block.
            MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'configLocal')  CREATE Table configLocal (\r\n    [ID] Integer Not NULL PRIMARY KEY  IDENTITY(1, 1),\r\n\t[keyname] nvarchar(128) Not NULL,\r\n    [kevalue]nvarchar(max) NULL, Descr nvarchar(128));");
            // Target version: the highest block turns 27 into 28. To add an upgrade, add a branch
            // for "28" that writes '29' and raise this number to 29. Without the raise, the loop
            // stops before the new branch is reached.
            int num = 28;
            // Reads the current version as text. The loop's iterator repeats this exact query
            // after every pass.
            string text = MsSQL.SQL_quiry瞬态(fsql, connectionString, "select kevalue from configLocal where keyname= N'Ver'");
            // If Tools.IsNumeric rejects this first value, the chain starts at "0". That block
            // inserts the 'Ver' row when it is absent and sets it to '1', so every block from 0 to
            // 27 then runs in order.
            if (!Tools.IsNumeric(text, false))
            {
                text = "0";
            }

            // The loop condition converts with Conversions.ToInteger, while the branches below
            // compare text, so a block is chosen only when the stored text is exactly one of "0"
            // through "27". The IsNumeric fallback covers only the first read; values from the
            // iterator go straight into the conversion. Example: Ver = '25' runs block 25 and
            // writes '26'. The re-read gives '26', so block 26 and then block 27 run, and the loop
            // stops once '28' is read.
            for (; Conversions.ToInteger(text) < num; text = MsSQL.SQL_quiry瞬态(fsql, connectionString, "select kevalue from configLocal where keyname= N'Ver'"))
            {
                // text2 holds the value that all branch comparisons in this pass test against.
                string text2 = text;
                // CompareString with false as its third argument is a binary, case-sensitive text
                // comparison, and 0 means equal. Conversions.ToString(27) gives "27", so this
                // block matches only that exact text. Branches run from 27 down to 0, but at most
                // one can equal text2, so the listing order does not change which block runs.
                bool flag = Operators.CompareString(text2, Conversions.ToString(27), false) == 0;
                if (flag)
                {
                    // Block 27 → 28. The three coupon settings are added with 仅文本 true, so their
                    // bitOnly is stored as null, and they get empty defaults.
                    添加一个设置("CouponPhotoLink", "", "优惠券Url", false, true, "configLocal", connectionString, fsql);
                    添加一个设置("CouponRemoteLink", "", "优惠券主机", false, true, "configLocal", connectionString, fsql);
                    添加一个设置("CouponLocalShopName", "", "优惠券本店代号", false, true, "configLocal", connectionString, fsql);
                    // Writing the next number is the last statement of each block. The loop's
                    // re-read then picks it up and selects the following block.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='28' where keyname= N'Ver'");
                    // continue jumps to the for iterator, which re-reads Ver from the table rather
                    // than relying on the number just written.
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(26), false) == 0);
                if (flag)
                {
                    // Block 26 → 27: both flags are false, so TicketWithNvLogo gets bitOnly 1 with
                    // default "0".
                    添加一个设置("TicketWithNvLogo", 0, "小票打印Logo", false, false, "configLocal", connectionString, fsql);
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='27' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(25), false) == 0);
                if (flag)
                {
                    // Block 25 → 26: 仅数字 true stores bitOnly 0, and the integer default 5 is
                    // stored as the text "5".
                    添加一个设置("TicketQRSize", 5, "小票二维码大小", true, false, "configLocal", connectionString, fsql);
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='26' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(24), false) == 0);
                if (flag)
                {
                    // Block 24 → 25 has the same flag pattern as block 26: bitOnly 1, default "0".
                    添加一个设置("TicketWithGuid", 0, "小票打印GUID", false, false, "configLocal", connectionString, fsql);
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='25' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(23), false) == 0);
                if (flag)
                {
                    // Block 23 → 24: the default is an empty string, and with both flags false
                    // bitOnly is still 1.
                    添加一个设置("prohibitProcesses", "", "禁用进程名(逗号或者回车分隔)", false, false, "configLocal", connectionString, fsql);
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='24' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(22), false) == 0);
                if (flag)
                {
                    // Block 22 → 23: this setting starts enabled, with the text "1" and bitOnly 1.
                    添加一个设置("OrderShowEDGProfits", 1, "启用推销员折扣,销售界面显示总利润使用利润II", false, false, "configLocal", connectionString, fsql);
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='23' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(21), false) == 0);
                if (flag)
                {
                    // Block 21 → 22 adds OrderA4withName2, off by default, with bitOnly 1.
                    添加一个设置("OrderA4withName2", 0, "大票输出名称2", false, false, "configLocal", connectionString, fsql);
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='22' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(20), false) == 0);
                if (flag)
                {
                    // Block 20 → 21 follows the same pattern: default "0", bitOnly 1.
                    添加一个设置("OrderDto23IncStarProduct", 0, "折上折包含*号商品", false, false, "configLocal", connectionString, fsql);
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='21' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(19), false) == 0);
                if (flag)
                {
                    // Block 19 → 20 is the lowest block that uses the helper. It adds three
                    // settings, each with bitOnly 1 and default "0".
                    添加一个设置("OrderUse3UnitsDefaultOne", 0, "销售默认1箱", false, false, "configLocal", connectionString, fsql);
                    添加一个设置("OrderEnableSeekToolsBar", 0, "客制化工具条", false, false, "configLocal", connectionString, fsql);
                    添加一个设置("NoCloseProductFormWhenOrdering", 0, "销售开单不关闭商品选择界面", false, false, "configLocal", connectionString, fsql);
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='20' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(18), false) == 0);
                if (flag)
                {
                    // Block 18 → 19 writes its INSERT directly, giving bitOnly 0 and default '11'.
                    // Like the helper, it checks only keyname before inserting.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'FontSizeGo') INSERT INTO configLocal (keyname, kevalue, Descr,bitOnly) VALUES ('FontSizeGo','11','字体GO',0);");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='19' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(17), false) == 0);
                if (flag)
                {
                    // Block 17 → 18 changes the schema. These two ALTER statements have no
                    // existence check; setting Ver to '18' at the end of the block is what keeps
                    // them from running again on a later call. The columns are nullable and no
                    // WITH VALUES is given, so SQL Server leaves them NULL on rows already
                    // present, including those inserted by blocks 0 to 16. The defaults apply only
                    // to later inserts that omit the column.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table configLocal add bitOnly [bit] NULL DEFAULT 0");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table configLocal add keyGroup nvarchar(128) NULL DEFAULT ''");
                    // FontSize is the first direct insert to name bitOnly, which works only
                    // because the ALTER above has just run. It stores bitOnly 1.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'FontSize') INSERT INTO configLocal (keyname, kevalue, Descr,bitOnly) VALUES ('FontSize','0','字体大小',1);");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='18' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(16), false) == 0);
                if (flag)
                {
                    // Blocks 16 and below insert only keyname, kevalue and Descr, because on a
                    // table upgraded in order bitOnly does not exist yet when they run.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'NewProductEditor') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('NewProductEditor','0','使用新版商品编辑界面');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='17' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(15), false) == 0);
                if (flag)
                {
                    // Block 15 → 16 adds three settings. The amount setting stores '50' as text,
                    // like every kevalue, since the column is nvarchar.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'OrdersShowColumnStock') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('OrdersShowColumnStock','0','销售单显示商品库存列');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'OrdersAutoPrintGiftTicket') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('OrdersAutoPrintGiftTicket','0','销售单大于某金额自动出礼品兑换单');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'OrdersAutoPrintGiftTicketValue') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('OrdersAutoPrintGiftTicketValue','50','自动出礼品兑换单金额');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='16' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(14), false) == 0);
                if (flag)
                {
                    // Block 14 → 15 adds two switches, both starting at '0'.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'TicketFootPrintOrderIdBarcode') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('TicketFootPrintOrderIdBarcode','0','小票票脚打印流水号条码');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'ReminderEnterDuplicateItems') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('ReminderEnterDuplicateItems','0','进货/销售界面提醒输入了重复的商品');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='15' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(13), false) == 0);
                if (flag)
                {
                    // Block 13 → 14: the separator default is a single space character.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'ProductSearchInstructionSeparator') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('ProductSearchInstructionSeparator',' ','商品搜索指令分割符');");
                    // Inside the SQL literal the doubled quotes are escaped single quotes, so the
                    // stored value ends in LIKE N'{0}'. This C# string never goes through
                    // string.Format, so {0} is stored literally rather than replaced.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'ProductSearchInstruction') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('ProductSearchInstruction','concat(Products.BarCode, Products.UserCode, Products.ProductName, Products.ProductName2) LIKE N''{0}''','商品搜索指令');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='14' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(12), false) == 0);
                if (flag)
                {
                    // Block 12 → 13 adds one switch, stored without bitOnly like every block below
                    // 17.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'dtoOnly0') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('dtoOnly0','0','F3只替换非0折扣');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='13' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(11), false) == 0);
                if (flag)
                {
                    // Block 11 → 12 adds an on/off switch and a text setting whose value and
                    // description are the same string.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'TickADEnable') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('TickADEnable','0','启用广告单');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'TickADText') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('TickADText','广告单内容','广告单内容');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='12' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(10), false) == 0);
                if (flag)
                {
                    // Block 10 → 11 adds one switch starting at '0'.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'ReportHideEditCusDto') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('ReportHideEditCusDto','0','内部报表权限才能编辑客户折扣');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='11' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(9), false) == 0);
                if (flag)
                {
                    // Block 9 → 10 adds one switch starting at '0'.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'EnableForceUpdateProductNameToOrders') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('EnableForceUpdateProductNameToOrders','0','启用强制更新单据商品名称为当前名称');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='10' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(8), false) == 0);
                if (flag)
                {
                    // Block 8 → 9: the default sort expression is stored as plain text in kevalue
                    // and is already written with Stock.StockId.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'OrderPickupOrderBy') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('OrderPickupOrderBy','SUBSTRING (StockName.stock_ID,7,2),SUBSTRING (StockName.stock_ID,3,4),SUM(Stock.Units) ,Stock.StockId','提取库位排序');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'UseRecommendedLocationsForce') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('UseRecommendedLocationsForce','1','强制刷新推荐库位');");
                    // Runs after the INSERT and rewrites any 库位ID text in an existing
                    // OrderPickupOrderBy value to Stock.StockId. A value inserted just above
                    // contains no 库位ID, so the REPLACE leaves it as it is. Only rows with that
                    // exact keyname are touched.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue=replace(kevalue,N'库位ID','Stock.StockId') where keyname= 'OrderPickupOrderBy';");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='9' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(7), false) == 0);
                if (flag)
                {
                    // Block 7 → 8 adds UseRecommendedLocations at '0'. Block 8 later adds the
                    // separate UseRecommendedLocationsForce at '1'.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'UseRecommendedLocations') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('UseRecommendedLocations','0','使用推荐库位');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='8' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(6), false) == 0);
                if (flag)
                {
                    // Block 6 → 7: keyname and Descr hold the same text in both rows.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= '销售强制隐藏提成') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('销售强制隐藏提成','0','销售强制隐藏提成');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= '销售强制隐藏提成后合计II') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('销售强制隐藏提成后合计II','0','销售强制隐藏提成后合计II');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='7' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(5), false) == 0);
                if (flag)
                {
                    // Block 5 → 6: the trailing space in the default is part of the stored value.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrDelivery') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrDelivery','A Domicilio : ','小票自定义-外卖');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='6' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(4), false) == 0);
                if (flag)
                {
                    // Block 4 → 5 adds two switches, both '0', with no space after the commas in
                    // the column list, which SQL ignores.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintTicketOnlyFirstPart') INSERT INTO configLocal (keyname,kevalue,Descr) VALUES ('PrintTicketOnlyFirstPart','0','帐单只打印*号前的文字');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintTicketOnlyLastPart') INSERT INTO configLocal (keyname,kevalue,Descr) VALUES ('PrintTicketOnlyLastPart','0','帐单只打印*号后的文字');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='5' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(3), false) == 0);
                if (flag)
                {
                    // Block 3 → 4 adds a batch of print label and format settings in one step.
                    // Several defaults end in spaces, and those spaces are kept in kevalue.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'InvoiceIILabel') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('InvoiceIILabel','II','专用发票号前缀');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'ModInvoiceNoEnable') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('ModInvoiceNoEnable','0','手改发票号');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrDiscount') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrDiscount','DTO       -','小票自定义-折扣');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrDesk') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrDesk','Mesa : ','小票自定义-桌号');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrTel') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrTel','Tel: ','小票自定义-电话');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrDate') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrDate','Fecha: ','小票自定义-日期');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrDateFormat') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrDateFormat','dd/MM/yyyy HH:mm:ss','小票自定义-日期格式');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrInvoice') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrInvoice','Factura : ','小票自定义-发票');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrReceipt') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrReceipt','TICKET : ','小票自定义-收据');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrInvoiceWithClientInfo') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrInvoiceWithClientInfo','Factura : ','小票自定义-正式发票');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrQty') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrQty','Can','小票自定义-数量');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrDescription') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrDescription','Descripcion','小票自定义-菜名');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrPrice') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrPrice','Pre','小票自定义-售价');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrSubtotal') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrSubtotal','Suma','小票自定义-小计');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrTaxRate') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrTaxRate','10','小票自定义-税%');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrTax') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrTax','Iva(10%)   ','小票自定义-税');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrExcludingTax') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrExcludingTax','Base      ','小票自定义-不含税');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintStrTotal') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintStrTotal','TOTAL     ','小票自定义-合计');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintTitleEnable') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintTitleEnable','1','打印抬头');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'PrintTaxEnable') INSERT INTO configLocal (keyname, kevalue, Descr) VALUES ('PrintTaxEnable','1','打印税率信息');");
                    // Ver moves to '4' only after all the inserts above are issued. Because each
                    // insert is existence-checked, running this block again with Ver still '3'
                    // adds only the rows that are missing.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='4' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(2), false) == 0);
                if (flag)
                {
                    // Block 2 → 3 adds five switches whose keyname and Descr match, each starting
                    // at '0'.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'Menu提成') INSERT INTO configLocal (keyname,kevalue,Descr) VALUES ('Menu提成','0','Menu提成');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'Menu不含税') INSERT INTO configLocal (keyname,kevalue,Descr) VALUES ('Menu不含税','0','Menu不含税');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'Menu利润II') INSERT INTO configLocal (keyname,kevalue,Descr) VALUES ('Menu利润II','0','Menu利润II');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'Menu合计II') INSERT INTO configLocal (keyname,kevalue,Descr) VALUES ('Menu合计II','0','Menu合计II');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'Menu折扣II') INSERT INTO configLocal (keyname,kevalue,Descr) VALUES ('Menu折扣II','0','Menu折扣II');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='3' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(1), false) == 0);
                if (flag)
                {
                    // Block 1 → 2 adds WebAutCode with an empty value.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'WebAutCode') INSERT INTO configLocal (keyname,kevalue,Descr) VALUES ('WebAutCode','','Web授权');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='2' where keyname= N'Ver'");
                    continue;
                }

                flag = (Operators.CompareString(text2, Conversions.ToString(0), false) == 0);
                if (flag)
                {
                    // Block 0 → 1 is the entry for a table with no usable version. It seeds the
                    // first settings, and ExpiredDate gets an empty description.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'AutCode') INSERT INTO configLocal (keyname,kevalue,Descr) VALUES ('AutCode','','授权码');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'ExpiredDate') INSERT INTO configLocal (keyname,kevalue,Descr) VALUES ('ExpiredDate','','');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= 'km800') INSERT INTO configLocal (keyname,kevalue,Descr) VALUES ('km800','8468','km800');");
                    // Creates the 'Ver' row itself when it is absent, starting at '1'.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configLocal where keyname= N'Ver') INSERT INTO configLocal (keyname,kevalue,Descr) VALUES ('Ver','1','版本');");
                    // Sets '1' even when the row already existed, so a 'Ver' value that
                    // Tools.IsNumeric rejected is overwritten. This block has no continue because
                    // it is last in the loop body, so control reaches the iterator and the re-read
                    // anyway.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configLocal set kevalue='1' where keyname= N'Ver'");
                }
            }
        }
    }
}
