/*
 * Brings a SQL Server database up to schema version 121 one step at a time. It reads the current
 * version as text from the LanguageName column of the String row whose TaxType is 5. A loop
 * switches on that exact text and runs the DDL or data script for that version through
 * MsSQL.SQL_quiry瞬态. The step's last statement writes the next version back to the same row, which
 * the loop then rereads. Every case writes a higher number that is itself a case label or 121, so
 * from any listed version the chain reaches 121. A version no case matches is returned as it
 * stands, and non-numeric text is returned as "0".
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using FreeSql.Internal.CommonProvider;
using FreeSql;
using Microsoft.VisualBasic;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;

namespace DORVOLIO.vb
{
    // 数据库版本升级
    public partial class UpdateDB
    {
        /// <summary>
        /// Both arguments default to null and go unchanged to every MsSQL.SQL_quiry瞬态 call, so the
        /// helper decides which of the two it uses. The result is the version text read last: "121"
        /// when the chain completes, the stored value when it already was 121 or more, "0" for
        /// non-numeric text, or the unmatched version at which the default case stopped. Each pass
        /// runs exactly one step, so a database at 118 takes three passes: 118 writes 119, 119
        /// writes 120, and 120 writes 121.
        /// </summary>
        public static string updateDB0(string connectionString = null, IFreeSql fsql = null)
        {
            // Target version: the loop runs while the stored number is below it. A new step goes
            // in as a case for the current top version whose last statement writes the next
            // number, together with raising this value. Without that, the loop stops before the
            // new case is reached.
            int iver = 121;
            // Reads the stored version; the code treats the string the helper returns as the
            // single value selected. The same query is repeated at the bottom of the loop after
            // every step.
            string sver = MsSQL.SQL_quiry瞬态(fsql, connectionString, "SELECT   LanguageName  FROM  String  WHERE   (TaxType = 5)");
            // Anything Tools.IsNumeric rejects becomes "0". That matches no case label, so the
            // switch's default returns "0" and no step runs.
            if (!Tools.IsNumeric(sver)) sver = "0";
            // The test is numeric but the switch below matches text. A value such as "0120" passes
            // this test as 120, yet matches no label and falls to the default, which returns it
            // unchanged.
            while (Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(sver) < iver)
            {
                // Each label is a stored version, and its block moves the database to the version
                // it writes last. Blocks listing several labels apply the same step from any of
                // them.
                switch (sver)
                {
                    // Step 120 removes foreign keys from ExpenseIncome, Orders, CustomerPay, Order
                    // Details and Purchase Details. Each drop is guarded by OBJECT_ID with type
                    // 'F', which yields NULL when no foreign key of that name exists, so a
                    // database that never had a given key passes through without error.
                    case "120":
                        {
                            // 删除外键
                            var sqlstr = @"IF OBJECT_ID(N'[dbo].[FK_ExpenseIncome_Config]', 'F') IS NOT NULL ALTER TABLE [ExpenseIncome] DROP CONSTRAINT [FK_ExpenseIncome_Config];";
                            // FK_ExpenseIncome_Config is dropped here on its own and appears again
                            // in the batch below; there the guard finds it gone and skips the
                            // second drop.
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, sqlstr);
                            // One batch of six guarded drops separated by semicolons. Table and
                            // constraint names that contain spaces are bracketed, as in [Order
                            // Details] and [FK_Purchase Details_Purchase].
                            sqlstr = @"IF OBJECT_ID(N'[dbo].[FK_Orders_Customers]', 'F') IS NOT NULL ALTER TABLE Orders DROP CONSTRAINT [FK_Orders_Customers];
IF OBJECT_ID(N'[dbo].[FK_CustomerPay_Customers]', 'F') IS NOT NULL ALTER TABLE CustomerPay DROP CONSTRAINT [FK_CustomerPay_Customers];
IF OBJECT_ID(N'[dbo].[FK_Order_Details_Orders]', 'F') IS NOT NULL ALTER TABLE [Order Details] DROP CONSTRAINT [FK_Order_Details_Orders];
IF OBJECT_ID(N'[dbo].[FK_ExpenseIncome_Config]', 'F') IS NOT NULL ALTER TABLE [ExpenseIncome] DROP CONSTRAINT [FK_ExpenseIncome_Config];
IF OBJECT_ID(N'[dbo].[FK_ExpenseIncome_ExpenseIncomeText]', 'F') IS NOT NULL ALTER TABLE [ExpenseIncome] DROP CONSTRAINT [FK_ExpenseIncome_ExpenseIncomeText];
IF OBJECT_ID(N'[dbo].[FK_Purchase Details_Purchase]', 'F') IS NOT NULL ALTER TABLE [Purchase Details] DROP CONSTRAINT [FK_Purchase Details_Purchase];";
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, sqlstr);

                            // Writing 121 makes the reread version equal the target, so the while
                            // test fails and the method returns "121".
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, "Update String  set  LanguageName='121' WHERE   (TaxType = 5)");
                        }
                        break;

                    case "119":
                        {
                            string _cmd;

                            // Adds a nullable UUID column to Orders with no default, so existing
                            // orders hold NULL there until something writes a value. The statement
                            // runs without an existence check.
                            _cmd = "alter table [Orders] add UUID nvarchar(450);";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // The version write is the last statement of every step. If it does
                            // not take effect, the reread at the bottom of the loop returns the
                            // old version and the same step runs again.
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, "Update String  set  LanguageName='120' WHERE   (TaxType = 5)");
                        }
                        break;

                    // 增加顾客表增加UUID
                    case "118":
                        {
                            string _cmd;

                            // Same column shape as the UUID added to Orders in step 119:
                            // nvarchar(450), nullable, no default, so existing customers start
                            // with NULL.
                            _cmd = "alter table [Customers] add UUID nvarchar(450);";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='119' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "117":
                        {
                            string _cmd;

                            // Within this method, MiniOrders comes from step 116, whose final
                            // write to 117 leads straight to this step.
                            _cmd = "alter table [MiniOrders] add [TaxNumber] nvarchar(50) NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='118' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "116":
                        {
                            string _cmd;

                            // One batch creates the Collects table with an identity clustered key
                            // and attaches an MS_Description extended property to each of its five
                            // columns. The lone semicolon lines only end statements, and the two
                            // SET options run first, ahead of CREATE TABLE in the same batch.
                            _cmd = @"
SET ANSI_NULLS ON
;

SET QUOTED_IDENTIFIER ON
;

CREATE TABLE [dbo].[Collects](
	[CollectId] [int] IDENTITY(1,1) NOT NULL,
	[CustomerId] [int] NOT NULL,
	[ProductId] [int] NOT NULL,
	[CollectTime] [datetime] NOT NULL,
	[openId] [nvarchar](100) NULL,
PRIMARY KEY CLUSTERED
(
	[CollectId] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'收藏标识' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'Collects', @level2type=N'COLUMN',@level2name=N'CollectId'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'顾客标识' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'Collects', @level2type=N'COLUMN',@level2name=N'CustomerId'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'商品标识' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'Collects', @level2type=N'COLUMN',@level2name=N'ProductId'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'收藏时间' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'Collects', @level2type=N'COLUMN',@level2name=N'CollectTime'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'openId' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'Collects', @level2type=N'COLUMN',@level2name=N'openId'
;";

                            // The script goes out in one call. sp_addextendedproperty needs the
                            // table and column to exist, so CREATE TABLE must stay ahead of the
                            // EXEC lines inside it.
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // MiniOrders is an order header with customer, address, coordinate and
                            // payment fields. Every column except the identity key MiniOrderID is
                            // nullable, and Longitude and Latitude are float. A description
                            // property is added for each column.
                            _cmd = @"SET ANSI_NULLS ON
;

SET QUOTED_IDENTIFIER ON
;

CREATE TABLE [dbo].[MiniOrders](
	[MiniOrderID] [int] IDENTITY(1,1) NOT NULL,
	[CustomerID] [int] NULL,
	[Sheet] [nvarchar](50) NULL,
	[Amount] [decimal](10, 2) NULL,
	[Qty] [decimal](10, 2) NULL,
	[OrderDate] [datetime] NULL,
	[Remark] [nvarchar](255) NULL,
	[Status] [nvarchar](10) NULL,
	[CustomerName] [nvarchar](50) NULL,
	[LinkmanPhone] [nvarchar](50) NULL,
	[Longitude] float NULL,
	[Latitude] float NULL,
	[Adder] [nvarchar](500) NULL,
	[Zip] [nvarchar](50) NULL,
	[Country] [nvarchar](100) NULL,
	[Province] [nvarchar](100) NULL,
	[City] [nvarchar](100) NULL,
	[County] [nvarchar](100) NULL,
	[Street] [nvarchar](200) NULL,
	[PayMode] [nvarchar](255) NULL,
	[openId] [nvarchar](100) NULL,
PRIMARY KEY CLUSTERED
(
	[MiniOrderID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'订单标识' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'MiniOrderID'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'顾客' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'CustomerID'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'单号' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'Sheet'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'订单金额' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'Amount'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'数量' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'Qty'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'下单时间' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'OrderDate'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'备注' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'Remark'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'订单状态' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'Status'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'客户名' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'CustomerName'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'联系人手机' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'LinkmanPhone'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'经度' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'Longitude'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'纬度' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'Latitude'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'地址' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'Adder'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'邮政编码' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'Zip'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'国家' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'Country'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'省份' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'Province'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'城市' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'City'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'区县' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'County'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'街道地址' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'Street'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'付款方式' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'PayMode'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'openId' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrders', @level2type=N'COLUMN',@level2name=N'openId'
;
";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // In MiniOrdersDetails, Quantity, Discount, DiscountAmount and Total
                            // are NOT NULL. The three ADD DEFAULT ((0)) statements give the last
                            // three a default of 0, so an insert that omits them stores 0, while
                            // an insert without Quantity is rejected.
                            _cmd = @"SET ANSI_NULLS ON
;

SET QUOTED_IDENTIFIER ON
;

CREATE TABLE [dbo].[MiniOrdersDetails](
	[MiniOrderDetailId] [int] IDENTITY(1,1) NOT NULL,
	[MiniOrderId] [int] NOT NULL,
	[ProductId] [int] NOT NULL,
	[ProductName] [nvarchar](300) NULL,
	[UserCode] [nvarchar](128) NULL,
	[BarCode] [nvarchar](128) NULL,
	[CategoryNodeName] [nvarchar](300) NULL,
	[Image] [nvarchar](1000) NULL,
	[Amount] [numeric](18, 2) NULL,
	[UnitPrice] [money] NULL,
	[Quantity] [numeric](18, 3) NOT NULL,
	[Remark] [nvarchar](300) NULL,
	[Discount] [numeric](18, 3) NOT NULL,
	[DiscountAmount] [numeric](18, 3) NOT NULL,
	[Total] [numeric](18, 3) NOT NULL,
PRIMARY KEY CLUSTERED
(
	[MiniOrderDetailId] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
;

ALTER TABLE [dbo].[MiniOrdersDetails] ADD  DEFAULT ((0)) FOR [Discount]
;

ALTER TABLE [dbo].[MiniOrdersDetails] ADD  DEFAULT ((0)) FOR [DiscountAmount]
;

ALTER TABLE [dbo].[MiniOrdersDetails] ADD  DEFAULT ((0)) FOR [Total]
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'订单标识' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'MiniOrderId'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'商品标识' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'ProductId'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'商品名称' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'ProductName'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'编码' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'UserCode'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'条码' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'BarCode'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'商品一二级类别' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'CategoryNodeName'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'商品图片' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'Image'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'金额' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'Amount'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'单价' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'UnitPrice'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'数量' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'Quantity'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'备注' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'Remark'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'则扣' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'Discount'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'则扣金额' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'DiscountAmount'
;

EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'结算金额' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'MiniOrdersDetails', @level2type=N'COLUMN',@level2name=N'Total'
;
";

                            // The three tables are created by separate calls in a fixed order, and
                            // none of the scripts declares a foreign key between them.
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // Writes 117; the next pass adds TaxNumber to the MiniOrders table
                            // created above.
                            _cmd = "Update String  set  LanguageName='117' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // Orders增加流水的“id”字段
                    case "115":
                        {
                            string _cmd;

                            // Adding a nullable column with DEFAULT NEWID() leaves existing rows
                            // NULL in SQL Server unless WITH VALUES is given. Only later inserts
                            // that omit sn get a generated value, stored as its 36-character text
                            // form.
                            _cmd = "alter table [Orders] add sn nvarchar(450) DEFAULT NEWID();";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // Backfills the rows the ALTER left NULL. NEWID() is evaluated per
                            // row, so each existing order gets its own value, and rows that
                            // already have an sn are not touched.
                            _cmd = "Update Orders  set  sn=NEWID() WHERE   (sn is null)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='116' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // Customer表增加POS账号
                    case "114":
                        {
                            string _cmd;

                            // Three Customers columns are added one per call. app has DEFAULT 0,
                            // but as a nullable column added without WITH VALUES it is NULL on
                            // customers that existed before this step, and no backfill follows
                            // here.
                            _cmd = "alter table [Customers] add app bit DEFAULT 0;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "alter table [Customers] add username nvarchar(100) NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Customers] add pw nvarchar(100) NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='115' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "113":
                        {
                            string _cmd;

                            // CREATE FUNCTION fails when the name already exists, and step 95
                            // created fun_del_chinese, so the old definition is dropped first. The
                            // drop is sent separately because CREATE FUNCTION must be the first
                            // statement of its batch.
                            _cmd = @"if exists (select * from sysobjects where xtype='fn' and name='fun_del_chinese') drop function fun_del_chinese ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // Replacement definition: walks @col from position 1 to LEN(@col) and
                            // keeps only characters whose ASCII() value is at most 122. Example:
                            // 'x{y' keeps x (120), drops { (123), keeps y (121) and returns 'xy'.
                            // LEN ignores trailing spaces, so those are not copied.
                            _cmd = @"
create function fun_del_chinese
(@col varchar(1000))
returns varchar(1000)
AS
begin
    declare @returnchar varchar(1000),@len int
    select @returnchar='',@len=1

    while(@len<=len(@col))
    begin
        if(ASCII(substring(@col,@len,1))<=122)
        set @returnchar=@returnchar+substring(@col,@len,1)
        set @len=@len+1
    end
return @returnchar
end";
                            // Differs from step 95's body only in using <= instead of <, so a
                            // character with code 122 is now kept.
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "Update String  set  LanguageName='114' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // 修还订单详单表添加ProductName2
                    case "112":
                        {
                            string _cmd;

                            // Three separate ALTER calls on Order Details; ProductName2 is
                            // nullable with no default.
                            _cmd = "Alter table [Order Details] add ProductName2 nvarchar(255) NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // EDvip and DGvip get DEFAULT 0, but existing detail rows hold NULL in
                            // them because the columns are nullable and added without WITH VALUES.
                            // Only new rows that omit them get 0.
                            _cmd = "Alter table [Order Details] add EDvip [int] DEFAULT 0";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "Alter table [Order Details] add DGvip [int] DEFAULT 0";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='113' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "111":
                        {
                            string _cmd;

                            // Copies String2 of the LoginBG row into a new GlobalBG row. The NOT
                            // EXISTS guard means a rerun inserts nothing once GlobalBG is present.
                            // LIKE without wildcards compares the whole value, and one row is
                            // inserted per LoginBG row found.
                            _cmd = @"if not exists( SELECT ID  FROM TransString WHERE  String1 like 'GlobalBG') INSERT INTO TransString (String2,String1) SELECT String2,'GlobalBG'  FROM TransString WHERE  String1 like 'LoginBG'";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='112' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // 修复商品客户供应商名称异常字符
                    case "110":
                        {
                            string _cmd;

                            // The SET options go in their own call ahead of CREATE FUNCTION, which
                            // must open its batch. They affect the CREATE only if the helper runs
                            // both calls on the same session.
                            _cmd = @"SET ANSI_NULLS ON
;
SET QUOTED_IDENTIFIER ON
;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // trimCRLF removes every carriage return (CHAR(13)), line feed
                            // (CHAR(10)) and tab (CHAR(9)) from its argument and leaves other
                            // whitespace alone. Example: 'A'+CHAR(13)+CHAR(10)+'B' returns 'AB'.
                            _cmd = @"CREATE function [dbo].[trimCRLF](@str  nvarchar(4000))
returns   nvarchar(4000)
as
begin
    return replace(replace(replace(@str,CHAR(13),''),CHAR(10),''),CHAR(9),'')
end ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // The repair script is held in Report.修复语句. It runs after trimCRLF has
                            // been created, so any reference to that function inside the script
                            // resolves.
                            _cmd = Report.修复语句.修复商品客户供应商名称异常字符;

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "Update String  set  LanguageName='111' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "109":
                        {
                            string _cmd;

                            // Adds a nullable image column named Picture to Config; existing
                            // Config rows get NULL.
                            _cmd = "alter table Config add [Picture] [image] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "Update String  set  LanguageName='110' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // Versions 107 and 108 take the same step, and both land on 109.
                    case "107":
                    case "108":
                        {
                            string _cmd;

                            // ISDATE returns 0 for NULL and for empty text as well as for
                            // unreadable text, so all of these become the text '1900-1-1'. ISDATE
                            // follows the session's DATEFORMAT and language, so which strings
                            // count as dates depends on those settings.
                            _cmd = "update Products set ProductName3='1900-1-1'  where isdate(Products.ProductName3) = 0";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "Update String  set  LanguageName='109' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // Any of 104, 105 or 106 runs this step and writes 107.
                    case "104":
                    case "105":
                    case "106":
                        {
                            string _cmd;

                            // hide is added to Suppliers, Customers and Products, each as a
                            // nullable bit with DEFAULT 0. Rows that existed before stay NULL
                            // because no WITH VALUES is given.
                            _cmd = "alter table [Suppliers] add [hide] bit DEFAULT 0;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "alter table [Customers] add [hide] bit DEFAULT 0;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "alter table [Products] add [hide] bit DEFAULT 0;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='107' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "103":
                        {
                            string _cmd;

                            // configWeb is created only when INFORMATION_SCHEMA.TABLES lists no
                            // table of that name, so this part survives a rerun. Its columns are
                            // an identity ID, a required keyname, and optional kevalue and Descr.
                            _cmd = @"if not exists(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'configWeb')  CREATE Table configWeb (
    [ID] Integer Not NULL PRIMARY KEY  IDENTITY(1, 1),
	[keyname] nvarchar(128) Not NULL,
    [kevalue]nvarchar(max) NULL, Descr nvarchar(128));";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // Seeds the Ver key with value '1' once; the NOT EXISTS check keeps a
                            // rerun from adding a second row.
                            _cmd = "if not exists(select * from configWeb where keyname= N'Ver') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('Ver','1','版本');";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // SalesRecord is created without an existence check. It has to exist
                            // before the ALTER statements below add Review, ShipDate, Pallet,
                            // PickingMen, SettlementID, Remark2 and PaymentDays to it.
                            _cmd = @"CREATE TABLE [SalesRecord](
	[RecordID] [int] IDENTITY(1,1) NOT NULL,
	[OrderDate] [datetime] NULL,
	[CustomerID] [int] NULL,
	[CustomerName] [nvarchar](255) NULL,
	[OrderID] [int] NULL,
	[AlbID] [int] NULL,
	[facID] [int] NULL,
	[Discount] [float] NULL,
	[ExcludingTax] [money] NULL,
	[Tax] [money] NULL,
	[OrderTotal] [money] NULL,
	[OrderType] [nvarchar](100) NULL,
	[PaymentType] [nvarchar](100) NULL,
	[CheckStatus] [nvarchar](100) NULL,
	[CommissionRate] [float] NULL,
	[Commission] [money] NULL,
	[CommissionSettlementDate] [datetime] NULL,
	[CheckReceivedDate] [datetime] NULL,
	[CheckNumber] [nvarchar](100) NULL,
	[CheckDueDate] [datetime] NULL,
	[CheckDepositInbankDate] [datetime] NULL,
	[PaymentDate] [datetime] NULL,
	[PaymentStatus] [nvarchar](100) NULL,
	[EmployeeID] [int] NULL,
	[EmployeeName] [nvarchar](300) NULL,
	[Salesman] [nvarchar](300) NULL,
	[CheckCashingMortgage] [nvarchar](100) NULL,
	[Remark] [nvarchar](300) NULL,
	[CheckCashingMortgage2] [nvarchar](100) NULL,
	[SalesmanID] [int] NULL,
	[ModifyDate] [datetime] NULL,
 CONSTRAINT [PK_SalesRecord] PRIMARY KEY CLUSTERED
(
	[RecordID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // Config.SalesRecord is a nullable int with DEFAULT 0, so existing
                            // Config rows get NULL.
                            _cmd = "alter table [Config] add [SalesRecord] int DEFAULT 0;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [SalesRecord] add [Review] bit DEFAULT 0;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [SalesRecord] add [ShipDate] [datetime] NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "alter table [SalesRecord] add [Pallet] [nvarchar](100) NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [SalesRecord] add [PickingMen] [nvarchar](100) NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // Widens SalesRecord.Remark from nvarchar(300), as created above, to
                            // nvarchar(900). Existing text is kept because the new size is larger.
                            _cmd = "ALTER  table SalesRecord ALTER COLUMN Remark nvarchar(900);";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [SalesRecord] add [SettlementID] [int] NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [SalesRecord] add Remark2 nvarchar(900);";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [SalesRecord] add [PaymentDays] [int] NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // Writes 104; labels 104 to 106 share the next step.
                            _cmd = "Update String  set  LanguageName='104' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "102":
                        {
                            string _cmd;
                            // fun_getPY is looked up in sysobjects by name and function type and
                            // dropped if found, so the create below can run over an existing copy.
                            _cmd = @"if exists (select * from sysobjects where xtype='fn' and name='fun_getPY') drop function fun_getPY ";
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // A scalar function records QUOTED_IDENTIFIER and ANSI_NULLS when it
                            // is created. These separate calls matter for the CREATE only if the
                            // helper keeps one session across calls.
                            _cmd = @"SET QUOTED_IDENTIFIER ON ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = @"SET ANSI_NULLS ON ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // fun_getPY walks @str from the left, taking one character per pass
                            // and removing it with RIGHT(@str, LEN-1). A character whose UNICODE()
                            // value lies between 19968 and 40869 (19968+20901) is replaced by a
                            // letter from the 23-row inline table: the first PY, in alphabetical
                            // order, whose boundary character sorts at or after the input under
                            // Chinese_PRC_CS_AS_KS_WS. Any other character is copied as is, so
                            // 'ab' returns 'ab'.
                            _cmd = @"
Create function fun_getPY(@str nvarchar(4000))
returns nvarchar(4000)
as
begin
declare @word nchar(1),@PY nvarchar(4000)
set @PY=''
while len(@str)>0
begin
set @word=left(@str,1)
--如果非汉字字符，返回原字符
set @PY=@PY+(case when unicode(@word) between 19968 and 19968+20901
then (
select top 1 PY
from
(
select 'A' as PY,N'驁' as word
union all select 'B',N'簿'
union all select 'C',N'錯'
union all select 'D',N'鵽'
union all select 'E',N'樲'
union all select 'F',N'鰒'
union all select 'G',N'腂'
union all select 'H',N'夻'
union all select 'J',N'攈'
union all select 'K',N'穒'
union all select 'L',N'鱳'
union all select 'M',N'旀'
union all select 'N',N'桛'
union all select 'O',N'漚'
union all select 'P',N'曝'
union all select 'Q',N'囕'
union all select 'R',N'鶸'
union all select 'S',N'蜶'
union all select 'T',N'籜'
union all select 'W',N'鶩'
union all select 'X',N'鑂'
union all select 'Y',N'韻'
union all select 'Z',N'咗'
) T
where word>=@word collate Chinese_PRC_CS_AS_KS_WS
order by PY ASC
)
else @word
end)
set @str=right(@str,len(@str)-1)
end
return @PY
end ";

                            // Edge cases of the function just created. LEN ignores trailing
                            // spaces, so they end the loop and are not copied. An in-range
                            // character that sorts after every boundary gets NULL from the
                            // subquery, and adding NULL makes @PY NULL under the default
                            // CONCAT_NULL_YIELDS_NULL setting.
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // Turns both options back off after the create, again as separate
                            // calls.
                            _cmd = @"SET ANSI_NULLS OFF";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = @"SET QUOTED_IDENTIFIER OFF";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // f_GetPy is dropped and recreated in the same way as fun_getPY above.
                            _cmd = @"if exists (select * from sysobjects where xtype='fn' and name='f_GetPy') drop function f_GetPy ";
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // f_GetPy scans @str from its last character to its first and prepends
                            // to @re, so the output keeps input order. For each character, the @t
                            // row with the largest boundary chr at or before it (compared in
                            // Chinese_PRC_CI_AS) supplies the letter. When no row qualifies,
                            // @@ROWCOUNT is 0 and the character itself is prepended instead. Each
                            // pass lowers @strlen exactly once, and because @re starts as one
                            // space, the result ends with a space.
                            _cmd = @"create function f_GetPy(@str   nvarchar(4000))
returns   nvarchar(4000)
as
begin
declare   @strlen   int,@re   nvarchar(4000)
declare   @t   table(chr   nchar(1)   collate   Chinese_PRC_CI_AS,letter   nchar(1))
insert   into   @t(chr,letter)
    select   '吖 ', 'A '   union   all   select   '八 ', 'B '   union   all
    select   '嚓 ', 'C '   union   all   select   '咑 ', 'D '   union   all
    select   '妸 ', 'E '   union   all   select   '发 ', 'F '   union   all
    select   '旮 ', 'G '   union   all   select   '铪 ', 'H '   union   all
    select   '丌 ', 'J '   union   all   select   '咔 ', 'K '   union   all
    select   '垃 ', 'L '   union   all   select   '嘸 ', 'M '   union   all
    select   '拏 ', 'N '   union   all   select   '噢 ', 'O '   union   all
    select   '妑 ', 'P '   union   all   select   '七 ', 'Q '   union   all
    select   '呥 ', 'R '   union   all   select   '仨 ', 'S '   union   all
    select   '他 ', 'T '   union   all   select   '屲 ', 'W '   union   all
    select   '夕 ', 'X '   union   all   select   '丫 ', 'Y '   union   all
    select   '帀 ', 'Z '
    select   @strlen=len(@str),@re= ' '
    while   @strlen> 0
    begin
        select   top   1   @re=letter+@re,@strlen=@strlen-1
            from   @t   a   where   chr <=substring(@str,@strlen,1)
            order   by   chr   desc
        if   @@rowcount=0
            select   @re=substring(@str,@strlen,1)+@re,@strlen=@strlen-1
    end
    return(@re)
end ";

                            // Each of the five functions in this step is created by its own call,
                            // right after its guarded drop.
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = @"if exists (select * from sysobjects where xtype='fn' and name='fn_find') drop function fn_find ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // fn_find returns the position of the @n-th occurrence of @find in
                            // @str. It returns 0 when @n is below 1, when @find is absent, or when
                            // there are fewer than @n occurrences. Each search resumes after the
                            // whole previous match, so matches never overlap. Example:
                            // fn_find('/', '#12/3/x', 2) finds the first hit at 4, searches again
                            // from 5, finds 6, reaches a count of 2 and returns 6.
                            _cmd = @"create function fn_find(@find varchar(8000), @str varchar(8000), @n smallint)
    returns int
as
begin
    if @n < 1 return (0)
    declare @start smallint, @count smallint, @index smallint, @len smallint
    set @index = charindex(@find, @str)
    if @index = 0 return (0)
    else select @count = 1, @len = len(@find)
    while @index > 0 and @count < @n
        begin
            set @start = @index + @len
            select @index = charindex(@find, @str, @start), @count = @count + 1
        end
    if @count < @n set @index = 0
    return (@index)
end";

                            // When the loop's CHARINDEX finds nothing, @index becomes 0 while
                            // @count still rises, so the function returns 0 whether or not the
                            // count check fires.
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                            // fn_parsejson is dropped before being recreated. Its body reads from
                            // fn_split, which is created later in this same step.
                            _cmd = @"if exists (select * from sysobjects where xtype='fn' and name='fn_parsejson') drop function fn_parsejson ";
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // fn_parsejson removes every brace and double quote, splits the rest
                            // on commas, then splits each piece on colons, using the first part as
                            // key and the second as value. Example: '{"a":"1","b":"x:y"}' with key
                            // 'b' becomes 'a:1,b:x:y'. The piece 'b:x:y' yields key 'b' and value
                            // 'x', so 'x' is returned, and a third colon part is ignored.
                            _cmd = @"CREATE FUNCTION fn_parsejson (@p_jsonstr VARCHAR(8000),
                                 @p_key VARCHAR(200))
RETURNS VARCHAR(3000)
AS
BEGIN
DECLARE @rtnVal VARCHAR(3000);
  DECLARE @i INT;
  DECLARE @jsonkey VARCHAR(200);
  DECLARE @jsonvalue VARCHAR(1000);
  DECLARE @json VARCHAR(8000);
  DECLARE @tmprow VARCHAR(2000);
  DECLARE @tmpval VARCHAR(2000);

  IF(@p_jsonstr IS NOT NULL)
BEGIN
     SET @json = REPLACE(@p_jsonstr, '{', '');
     SET @json = REPLACE(@json, '}', '');
     SET @json = REPLACE(@json, '""', '');
DECLARE @json_cur CURSOR;
-- 声明外层游标
SET @json_cur = CURSOR FOR SELECT tid FROM fn_split(@json, ',');
OPEN @json_cur-- 打开游标（外层游标）
FETCH NEXT FROM @json_cur INTO @tmprow-- 提取外层游标行
WHILE(@@FETCH_STATUS = 0)
BEGIN
IF(@tmprow IS NOT NULL)
BEGIN
SET @i = 0;
SET @jsonkey = '';
SET @jsonvalue = '';

DECLARE @str_cur CURSOR;-- 声明内层游标
SET @str_cur = CURSOR FOR SELECT tid FROM fn_split(@tmprow, ':');--第二次拆分后的游标（内层游标）
OPEN @str_cur  -- 打开游标
FETCH NEXT FROM @str_cur INTO @tmpval-- 提取内层游标行

WHILE(@@FETCH_STATUS = 0)
BEGIN
IF(@i = 0)
BEGIN
SET @jsonkey = @tmpval
END
IF(@i = 1)
BEGIN
SET @jsonvalue = @tmpval
END


SET @i = @i + 1


FETCH NEXT FROM @str_cur into @tmpval-- 内层游标下移一行
END

CLOSE @str_cur-- 关闭内层游标
DEALLOCATE @str_cur -- 释放内层游标


IF(@jsonkey = @p_key)
BEGIN
SET @rtnVal = @jsonvalue
END
END


FETCH NEXT FROM @json_cur INTO @tmprow-- 内层游标结束后，外层游标下移一行
END


CLOSE @json_cur-- 关闭外层游标
DEALLOCATE @json_cur-- 释放外层游标
END

  RETURN @rtnVal
END";

                            // Further rules of fn_parsejson. A comma inside a value starts a new
                            // piece. Nested objects lose their braces and mix with the outer keys.
                            // The scan continues after a match, so a repeated key returns its last
                            // value. A NULL input, or a key that is not present, returns NULL.
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = @"if exists (select * from sysobjects where xtype='fn' and name='fn_split') drop function fn_split ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // fn_split returns one row per piece of @p_str between occurrences of
                            // @p_split, keeping empty inner pieces but dropping an empty tail.
                            // Example: 'a,b,,c' on ',' gives 'a', 'b', '' and 'c', while 'a,'
                            // gives only 'a'. Each pass cuts the leading piece and its separator
                            // with RIGHT(@p_str, LEN(@p_str) - @idx - @len + 1).
                            _cmd = @"CREATE FUNCTION [fn_split](@p_str VARCHAR(8000), @p_split VARCHAR(10))
RETURNS @tab TABLE(tid VARCHAR(2000))
AS
BEGIN
DECLARE @idx INT
DECLARE @len INT
SELECT @len = LEN(@p_split), @idx = CHARINDEX(@p_split, @p_str, 1)
WHILE(@idx >= 1)
BEGIN
INSERT INTO @tab SELECT LEFT(@p_str, @idx - 1)
SELECT @p_str = RIGHT(@p_str, LEN(@p_str) - @idx - @len + 1), @idx = CHARINDEX(@p_split, @p_str, 1)
END

if(@p_str <> '') INSERT INTO @tab SELECT @p_str
RETURN
END;
";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='103' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "101":
                        {
                            string _cmd;

                            // Changing Discount's type needs the check and default constraints off
                            // the column first, because SQL Server refuses ALTER COLUMN while
                            // constraints depend on it. Both are dropped by name without an
                            // existence check.
                            _cmd = "ALTER TABLE [Order Details] DROP CONSTRAINT [CK Order Details Discount]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "ALTER TABLE [Order Details] DROP CONSTRAINT [DF__Order Det__Disco__32E0915F]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // Discount becomes float once nothing depends on it.
                            _cmd = "Alter table [Order Details] alter column Discount float";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // The default constraint is recreated under the same system-style
                            // name, so statements that refer to it by that name still find it.
                            _cmd = "ALTER TABLE [Order Details] ADD  CONSTRAINT [DF__Order Det__Disco__32E0915F]  DEFAULT ((0)) FOR [Discount]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // WITH CHECK makes SQL Server verify existing rows as the constraint
                            // is added. A row with Discount below 0 or above 100 makes this
                            // statement fail and leaves the constraint uncreated. The allowed
                            // range is 0 to 100 inclusive.
                            _cmd = "ALTER TABLE [Order Details]  WITH CHECK ADD  CONSTRAINT [CK Order Details Discount] CHECK  (([Discount]>=(0) AND [Discount]<=(100)))";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "ALTER TABLE [Order Details] CHECK CONSTRAINT [CK Order Details Discount]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // Stores the message text as an MS_ConstraintText extended property on
                            // the constraint. Extended properties are metadata only, so the text
                            // reaches users only through code that reads the property.
                            _cmd = "EXEC sys.sp_addextendedproperty @name=N'MS_ConstraintText', @value=N'You must enter a value with a percent sign.' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'Order Details', @level2type=N'CONSTRAINT',@level2name=N'CK Order Details Discount'";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='102' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "100":
                        {
                            string _cmd;

                            // exParkingSystem comes from step 99 in the chain. OrderID is
                            // nullable, so existing parking rows keep NULL.
                            _cmd = "alter table [exParkingSystem] add [OrderID] [int] NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='101' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "99":
                        {
                            string _cmd;

                            // exParkingSystem has an identity column but no declared primary key
                            // or index.
                            _cmd = @"CREATE TABLE [exParkingSystem](
	                            [ParkingID] [int] IDENTITY(1,1) NOT NULL,
                                [CarNumber] [nvarchar](100) NULL,
                                [TicketNo] [nvarchar](100) NULL,
	                            [ParkInDate] [datetime] NULL,
	                            [ParkOutDate] [datetime] NULL,
	                            [Total] money NULL
                            ) ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='100' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "98":
                        {
                            string _cmd;

                            // Sets Final=1 on every order whose Status equals N'已结账'; the N prefix
                            // keeps the comparison in Unicode.
                            _cmd = @"UPDATE Orders SET Final=1 WHERE [Status]=N'已结账'";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // For the same orders, CONVERT style 121 formats OrderDate as
                            // yyyy-mm-dd hh:mi:ss.mmm, and VARCHAR(10) keeps the first ten
                            // characters, the date part. Assigning that back to the datetime
                            // column sets the time to midnight, while orders with other statuses
                            // keep their times.
                            _cmd = @"UPDATE Orders set [OrderDate]=CONVERT(VARCHAR(10), [OrderDate], 121) where Status = N'已结账'";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='99' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // 添加外卖预约单功能
                    case "97":
                        {
                            string _cmd;

                            // ReserveID is a nullable int on Orders with no foreign key.
                            _cmd = "alter table Orders add [ReserveID] [int] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='98' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // 增加单据用户领域
                    case "96":
                        {
                            string _cmd;

                            // SalesManID, Employee2ID and PickupManID are added as nullable ints,
                            // one call each, with no foreign keys.
                            _cmd = "alter table Orders add [SalesManID] [int] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table Orders add [Employee2ID] [int] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table Orders add [PickupManID] [int] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='97' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "95":
                        {
                            string _cmd;
                            // First definition of fun_del_chinese, created without a prior drop.
                            // It keeps characters with ASCII() below 122, so 'z' (122) is dropped;
                            // step 113 replaces the test with <=.
                            _cmd = @"
create function fun_del_chinese
(@col varchar(1000))
returns varchar(1000)
AS
begin
    declare @returnchar varchar(1000),@len int
    select @returnchar='',@len=1

    while(@len<=len(@col))
    begin
        if(ASCII(substring(@col,@len,1))<122)
        set @returnchar=@returnchar+substring(@col,@len,1)
        set @len=@len+1
    end
return @returnchar
end";
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='96' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "94":
                        {
                            string _cmd;

                            // LastOperationTime is a nullable datetime on StockName, so existing
                            // rows hold NULL.
                            _cmd = "alter table [StockName] add [LastOperationTime] [datetime] NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='95' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "93":
                        {
                            string _cmd;

                            // Nine nullable Customers columns are added one per call: Country,
                            // TaxNumber2, TaxNumberAtt, emailAtt, email2, VipExpDate, field1,
                            // field2 and field3.
                            _cmd = "alter table Customers add Country [nvarchar](255) NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table Customers add TaxNumber2 [nvarchar](255) NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table Customers add TaxNumberAtt [nvarchar](255) NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table Customers add emailAtt [nvarchar](255) NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "alter table Customers add email2 [nvarchar](255) NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table Customers add VipExpDate [datetime] NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "alter table Customers add field1 [nvarchar](255) NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "alter table Customers add field2 [nvarchar](255) NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table Customers add field3 [nvarchar](255) NULL;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // Copies Address4 into the new TaxNumber2 on rows where Address4 is
                            // set, leaving Address4 as it was. It has to follow the ALTER that
                            // adds TaxNumber2.
                            _cmd = "update Customers set TaxNumber2=Address4 where Address4 is not null;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='94' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "92":
                        {
                            string _cmd;

                            // size is added to Purchase, Orders and Suppliers as a nullable float
                            // with DEFAULT 0, so existing rows read NULL, not 0.
                            _cmd = "alter table Purchase add size float DEFAULT 0;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table Orders add size float DEFAULT 0;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table Suppliers add size float DEFAULT 0;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // supCostType on AutoSnapshot follows the same pattern: nullable int,
                            // DEFAULT 0, NULL on existing rows.
                            _cmd = "alter table AutoSnapshot add supCostType int DEFAULT 0;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // One ALTER per table adds length, width, height and weight together.
                            // If any of the four cannot be added, the whole statement fails and
                            // none is added.
                            _cmd = @"alter table [Purchase Details] add
        length float DEFAULT 0,
        width float DEFAULT 0,
        height float DEFAULT 0,
        weight float DEFAULT 0
;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = @"alter table Products add
        length float DEFAULT 0,
        width float DEFAULT 0,
        height float DEFAULT 0,
        weight float DEFAULT 0
;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = @"alter table [Order Details] add
        length float DEFAULT 0,
        width float DEFAULT 0,
        height float DEFAULT 0,
        weight float DEFAULT 0
;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "Update String  set  LanguageName='93' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "91":
                        {
                            string _cmd;

                            _cmd = "alter table [Order Details] add EC money NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='92' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "90":
                        {
                            string _cmd;

                            _cmd = "alter table [Orders] add [ECTotal] money NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='91' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "89":
                        {
                            string _cmd;

                            // Reads 升级语句.cmd62 and runs it, then reads and runs it again; steps 62
                            // and 70 do the same.
                            _cmd = 升级语句.cmd62;
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = 升级语句.cmd62;
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='90' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "88":
                        {
                            string _cmd;

                            // The \r\n and \t escapes are C# string escapes that only lay out the
                            // SQL. TaskList has an identity primary key, a required Task and an
                            // optional Code.
                            _cmd = "CREATE Table TaskList (\r\n    [ID] Integer Not NULL PRIMARY KEY  IDENTITY(1, 1),\r\n\t[Task] nvarchar(128) Not NULL,\r\n    [Code] nvarchar(128) NULL)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='89' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "87":
                        {
                            string _cmd;

                            // EDiscount was added as int in step 68; converting int to float keeps
                            // every existing value.
                            _cmd = "Alter table [Order Details] alter column EDiscount float";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='88' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "86":
                        {
                            string _cmd;

                            // Type19 is a nullable int with default 0, so existing orders hold
                            // NULL.
                            _cmd = "alter table Orders add Type19 int default 0;";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='87' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "85":
                        {
                            string _cmd;

                            // ExtOrders requires ClientPhone, ExtOrderTxt and ClientInfo on
                            // insert, while Total and ExtDate are optional. No primary key is
                            // declared.
                            _cmd = @"CREATE TABLE [ExtOrders](
	                            [ExtOrderID] [int] IDENTITY(1,1) NOT NULL,
                                [ClientPhone] [nvarchar](100) NOT NULL,
	                            [ExtOrderTxt] [nvarchar](max) NOT NULL,
	                            [ClientInfo] [nvarchar](max) NOT NULL,
	                            [Total] [money] NULL,
	                            [ExtDate] [datetime] NULL
                            ) ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='86' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // Versions 82, 83 and 84 have no schema work; the step only moves the version
                    // to 85.
                    case "82":
                    case "83":
                    case "84":
                        {
                            string _cmd;

                            _cmd = "Update String  set  LanguageName='85' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // 供物流商小程序API接入
                    case "81":
                        {
                            string _cmd;

                            // Renames keys inside the fjson text by substring replacement. In
                            // Orders, ttPacketStatus becomes PacketStatus and 原单 becomes
                            // OrgOrderID; in Purchase only 原单 is replaced. REPLACE matches
                            // anywhere in the text, values included, and leaves a NULL fjson as
                            // NULL.
                            _cmd = @"UPDATE Orders set fjson = REPLACE( REPLACE( fjson,'ttPacketStatus', 'PacketStatus'),'原单', 'OrgOrderID');Update Purchase set fjson = REPLACE(fjson, '原单', 'OrgOrderID') ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // SyncConfig holds status name and value pairs per usertype; no key is
                            // declared.
                            _cmd = "CREATE TABLE [SyncConfig]([ID] [int] IDENTITY(1,1) NOT NULL,[usertype] [nvarchar](10) NULL,[StatusName] [nvarchar](255) NOT NULL,[StatusValue] [nvarchar](255) NULL) ON [PRIMARY]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // SyncOrders holds one row per external company with API endpoint,
                            // token and POS mapping columns. CompanyName is required and
                            // everything else is optional.
                            _cmd = "CREATE TABLE  [SyncOrders]([ID] [int] IDENTITY(1,1) NOT NULL,[CompanyName] [nvarchar](255) NOT NULL,[Remark] [nvarchar](255) NULL,[API_URL] [nvarchar](255) NULL,[API_getOrder] [nvarchar](255) NULL,[API_writebackOrder] [nvarchar](255) NULL,[API_writebackPackageStatus] [nvarchar](255) NULL,[API_link1] [nvarchar](255) NULL,[API_token] [nvarchar](255) NULL,[usertype] [nvarchar](10) NULL,[posSupplierID] [int] NULL,[posVerifyCustomerPhone] [nvarchar](20) NULL,[posUnit] [nvarchar](20) NULL,[API_008] [nvarchar](20) NULL) ON [PRIMARY]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // Seeds SyncConfig only when the helper's count of WAIT_UPLOAD rows
                            // comes back as the text "0". The comparison is on the string, so any
                            // other returned form of zero skips the seed. The insert adds twelve
                            // rows, eight for usertype '0' and four for usertype '1', and each
                            // group ends with a row whose StatusValue is empty.
                            if ("0" == MsSQL.SQL_quiry瞬态(fsql, connectionString, "SELECT count(*) FROM [SyncConfig] where StatusValue='WAIT_UPLOAD'"))
                                MsSQL.SQL_quiry瞬态(fsql, connectionString, @"INSERT INTO [SyncConfig]([usertype],[StatusName],[StatusValue])
     VALUES ('0','等待在物流商系统下单','WAIT_UPLOAD'),
('0','已在物流商系统下单','UPLOAD'),
('0','等待物流商交运','WAIT_CONFIRM'),
('0','已经交运但是没有发货','CONFIRM'),
('0','等待在物流商系统取消','WAIT_CANCEL'),
('0','物流商系统处理失败','FAILURE'),
('0','物流商已发货','delivered'),
('0','全部单据',''),
('1','待发货','待发货'),
('1','待收货','待收货'),
('1','已完成','已完成'),
('1','全部单据','')");
                            // Writes 82; versions 82 to 84 then share an empty step to 85.
                            _cmd = "Update String  set  LanguageName='82' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "80":
                        {
                            string _cmd;

                            // Renames earlier keys the same way. 参考号 becomes UKEY, 步骤 becomes STEP
                            // and 拆箱 becomes Unboxing in both Orders and Purchase, and ttPacketId
                            // becomes ExUKEY in Orders only. The innermost REPLACE runs first, so
                            // each outer one sees the earlier results.
                            _cmd = @"UPDATE Orders set fjson= REPLACE(REPLACE(REPLACE(REPLACE(fjson, '参考号', 'UKEY'), '步骤', 'STEP'), '拆箱', 'Unboxing'),'ttPacketId','ExUKEY') ;Update Purchase set fjson= REPLACE(REPLACE(REPLACE(fjson, '参考号', 'UKEY'), '步骤', 'STEP'), '拆箱', 'Unboxing') ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='81' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "79":
                        {
                            string _cmd;

                            // Two updates in one call turn QuantityPerUnit and QuantityPerUnit2nd
                            // values of 0 into 1. NULL is not equal to 0, so NULL values stay
                            // NULL.
                            _cmd = "UPDATE Products SET  [QuantityPerUnit] =1  WHERE [QuantityPerUnit]=0;UPDATE Products SET  [QuantityPerUnit2nd] =1  WHERE [QuantityPerUnit2nd]=0; ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='80' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "78":
                        {
                            string _cmd;

                            // Drops FK_Orders_Shipers by name, without the OBJECT_ID guard used in
                            // step 120.
                            _cmd = "Alter table  Orders drop   constraint   FK_Orders_Shipers";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='79' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "77":
                        {
                            string _cmd;

                            // DayReportCode is created only when sysobjects has no object of that
                            // name. The check is by name alone, so any object called DayReportCode
                            // skips the create.
                            _cmd = " if NOT exists(select * from sysobjects where name= N'DayReportCode') CREATE TABLE [DayReportCode]([ID] [int] IDENTITY(1,1) NOT NULL,[OrderDate] [datetime] NULL,[ReportCode] int NULL) ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='78' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "76":
                        {
                            string _cmd;

                            // Builds CustomerPay.fjson from Remark using dbo.fn_find. OID is the
                            // text from the second character up to the first '/', and PayMode is
                            // the text between the first and second '/', or '0' when there is no
                            // second one. OrderDate comes from the matching Orders row. Example:
                            // Remark '#12/3/x' has its first '/' at 4, giving SUBSTRING(Remark, 2,
                            // 2) = '12', and its second at 6, giving '3'. The doubled quotes are
                            // C# verbatim escapes for a single quote.
                            _cmd = @" update CustomerPay set fjson =
 '{""OID"":'
 + CONVERT(nvarchar(255), CASE WHEN (dbo.fn_find('/', CustomerPay.Remark, 1) = 0) THEN '0' ELSE SUBSTRING(CustomerPay.Remark, 2,
                dbo.fn_find('/', CustomerPay.Remark, 1) - 2) END)
 + ',""PayMode"":'
 + CONVERT(nvarchar(255), case when (dbo.fn_find('/', CustomerPay.Remark, 2) > 0) then SUBSTRING(CustomerPay.Remark, dbo.fn_find('/', CustomerPay.Remark, 1) + 1, dbo.fn_find('/', CustomerPay.Remark, 2)  - dbo.fn_find('/', CustomerPay.Remark, 1) - 1) else '0' end )
 + ',""OrderDate"":""'
 + CONVERT(VARCHAR(10), Orders.OrderDate, 120) + '""}'

From CustomerPay LEFT OUTER Join
                Orders On  CASE WHEN (dbo.fn_find('/', CustomerPay.Remark, 1) = 0) THEN '0' ELSE SUBSTRING(CustomerPay.Remark, 2,
                dbo.fn_find('/', CustomerPay.Remark, 1) - 2) END = Orders.OrderID  ";

                            // Edge cases of that update. A Remark without '/' gives OID '0'. The
                            // join compares the OID text with the int OrderID, so SQL Server
                            // converts the text to int, and a non-numeric piece raises a
                            // conversion error. When no order matches, OrderDate is NULL, which
                            // makes the whole concatenation, and so fjson, NULL. OID and PayMode
                            // are written unquoted.
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='77' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "72":
                    case "73":
                    case "74":
                    case "75":
                        {
                            string _cmd;

                            // Adds the fjson column that step 76 then fills. Every label from 72
                            // to 75 runs this step and writes 76.
                            _cmd = "alter table [CustomerPay] add fjson [nvarchar](max) NULL ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='76' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "70":
                        {
                            string _cmd;

                            // DROP FUNCTION IF EXISTS does nothing when the function is absent, so
                            // these two drops pass on databases without fn_parsejson or fn_split.
                            _cmd = "DROP FUNCTION  IF EXISTS  [dbo].[fn_parsejson]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "DROP FUNCTION  IF EXISTS  [dbo].[fn_split]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // After the drops, 升级语句.cmd62 is read and run twice, as in step 62.
                            _cmd = 升级语句.cmd62;
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = 升级语句.cmd62;
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // Writes 72, so 71 is passed over; a database stored at 71 matches no
                            // case and is returned unchanged.
                            _cmd = "Update String  set  LanguageName='72' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "69":
                        {
                            string _cmd;

                            _cmd = "alter table [Orders] add [ETotal] money NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='70' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "68":
                        {
                            string _cmd;

                            // EDiscount starts as a nullable int, and step 87 later changes it to
                            // float.
                            _cmd = "alter table [Order Details] add EDiscount int NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='69' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "67":
                        {
                            string _cmd;

                            _cmd = "alter table [Orders] add [DG] int NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='68' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "66":
                        {
                            string _cmd;

                            // One ALTER adds ED, EDInc, EDGProfits and DGProfits together. EDInc
                            // has DEFAULT 0 but is nullable, so existing orders get NULL in it.
                            _cmd = "alter table [Orders] add [ED] int NULL ,[EDInc] [bit] DEFAULT 0 NULL ,[EDGProfits] [money] null,[DGProfits] [money] null ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='67' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "63":
                    case "64":
                    case "65":
                        {
                            string _cmd;

                            // Vouchers is created with no key. CustomerID is nvarchar(5), and
                            // Final, Status and Del are text columns. Labels 63 to 65 all run this
                            // step and write 66.
                            _cmd = "CREATE TABLE Vouchers (VouchersID int IDENTITY(1,1) NOT NULL,OrderID int NULL,\tCustomerID nvarchar(5) NULL,\tOrderDate datetime NULL,\tOrderTime datetime NULL,\tFinal nvarchar(50) NULL,\tStatus nvarchar(50) NULL,\tDel nvarchar(50) NULL,\tRequiredDate datetime NULL,\tCash money NULL)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='66' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "62":
                        {
                            string _cmd;

                            _cmd = 升级语句.cmd62;
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = 升级语句.cmd62;
                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='63' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "61":
                        {
                            string _cmd;

                            // View_1988 groups Purchase Details by OrderID and UserCode and
                            // reports a constant 0 column plus 分配比例. That value is the stock that
                            // can cover the summed quantity, divided by the sum and rounded to two
                            // places. The covered amount is 0 when UnitsInStock is 0, the full sum
                            // when stock exceeds it, and the stock otherwise. Example: a sum of 10
                            // with stock 15 covers 10, giving 10 over 10; with stock 4 it covers
                            // 4, giving 4 over 10. HAVING drops groups whose sum is 0.
                            _cmd = "CREATE VIEW [View_1988] AS  SELECT   TOP (100) PERCENT PurchaseDetailsSUM.UserCode, 0 AS 订货,                  CASE WHEN SUM(PurchaseDetailsSUM.Quantity) <> 0 THEN                 ROUND((CASE WHEN Products.UnitsInStock = 0 THEN 0 WHEN Products.UnitsInStock - SUM([PurchaseDetailsSUM].Quantity)                   > 0 THEN SUM([PurchaseDetailsSUM].Quantity) ELSE Products.UnitsInStock END)                   / SUM(PurchaseDetailsSUM.Quantity), 2)  ELSE 0 END  AS 分配比例, PurchaseDetailsSUM.OrderID  FROM      dbo.[Purchase Details] AS PurchaseDetailsSUM INNER JOIN                  dbo.Products ON PurchaseDetailsSUM.ProductID = dbo.Products.ProductID  GROUP BY PurchaseDetailsSUM.OrderID, PurchaseDetailsSUM.UserCode, dbo.Products.UnitsInStock,                   PurchaseDetailsSUM.OrderID  HAVING   (SUM(PurchaseDetailsSUM.Quantity) <> 0)  ORDER BY PurchaseDetailsSUM.UserCode ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='62' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "60":
                        {
                            string _cmd;

                            _cmd = "alter table [Categories] add type1 [nvarchar](max) NULL ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='61' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "59":
                        {
                            string _cmd;

                            // fjson2 on Products is a separate nullable nvarchar(max) from the
                            // fjson added in step 56.
                            _cmd = "alter table [Products] add fjson2 [nvarchar](max) NULL ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='60' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // 修复名称出现的异常时间（来源于转换excel时的数据，因为excel中Productname3是mmddyy时，被转换成了20020308这种日期型导致）
                    case "58":
                        {
                            string _cmd;

                            // Rewrites ProductName3 values that contain '/': each is read as a
                            // style 103 (dd/mm/yyyy) date and written back as style 120 cut to ten
                            // characters (yyyy-mm-dd). A value containing '/' that is not a valid
                            // dd/mm/yyyy date raises a conversion error, and the whole UPDATE
                            // fails.
                            _cmd = "UPDATE Products  set ProductName3 =   CONVERT(VARCHAR(10), CONVERT(datetime, ProductName3, 103),120)   where  ProductName3 like '%/%'";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='59' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // 修复名称出现的异常时间（来源于转换excel时的数据，因为excel中Productname3是mmddyy时，被转换成了20020308这种日期型导致）
                    case "57":
                        {
                            string _cmd;

                            // Same statement as step 58. Rows already in yyyy-mm-dd form contain
                            // no '/', so a second run touches only values that still use slashes.
                            _cmd = "UPDATE Products  set ProductName3 =   CONVERT(VARCHAR(10), CONVERT(datetime, ProductName3, 103),120)   where  ProductName3 like '%/%'";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='58' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // 增加一批被遗漏的Json支持
                    case "56":
                        {
                            string _cmd;

                            // fjson is added as nullable nvarchar(max) to nine tables, one call
                            // each: Orders, Order Details, Purchase, Purchase Details, Products,
                            // Customers, Suppliers, Config and Categories.
                            _cmd = "alter table [Orders] add fjson [nvarchar](max) NULL ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Order Details] add fjson [nvarchar](max) NULL ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Purchase] add fjson [nvarchar](max) NULL ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Purchase Details] add fjson [nvarchar](max) NULL ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Products] add fjson [nvarchar](max) NULL ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Customers] add fjson [nvarchar](max) NULL ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Suppliers] add fjson [nvarchar](max) NULL ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Config] add fjson [nvarchar](max) NULL ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Categories] add fjson [nvarchar](max) NULL ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='57' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "55":
                        {
                            string _cmd;

                            _cmd = "alter table [Products] add DtoStartDate datetime null ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='56' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // 修复Status字段和StatusString、类别文本不统一
                    case "54":
                        {
                            string _cmd;

                            // Five updates in one call map the English Status words of Purchase to
                            // Chinese labels. Pending and Services both map to the same label, so
                            // the two are no longer distinguishable afterwards. Statuses that are
                            // not listed are untouched.
                            _cmd = "update [Purchase] set [Status]='已结账' where [Status]='Paid';update [Purchase] set [Status]='服务中' where [Status]='Pending';update [Purchase] set [Status]='服务中' where [Status]='Services';update [Purchase] set [Status]='未开单' where [Status]='Canceled';update [Purchase] set [Status]='被注销' where [Status]='Erased';";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='55' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "53":
                        {
                            string _cmd;

                            _cmd = "alter table [Orders] add SalesMan [nvarchar](100) NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='54' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "52":
                        {
                            string _cmd;

                            // Adds six ntext columns, String8 to String13, in one statement;
                            // String5 to String7 come from step 50.
                            _cmd = "alter table [TransString] add [String8] ntext,[String9] ntext,[String10] ntext,[String11] ntext,[String12] ntext,[String13] ntext ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='53' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "51":
                        {
                            string _cmd;

                            // Adds four nullable money price columns, UnitPrice5 to UnitPrice8.
                            _cmd = "alter table [Products] add [UnitPrice5] [money] null ,[UnitPrice6] [money] null ,[UnitPrice7] [money] null ,[UnitPrice8] [money] null ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='52' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "50":
                        {
                            string _cmd;

                            // Adds String5 to String7 to TransString as ntext columns in one
                            // statement.
                            _cmd = "alter table [TransString] add [String5] ntext,[String6] ntext,[String7] ntext ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='51' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "47":
                        {
                            string _cmd;

                            // Step 47 adds, in two calls, the same Customers columns as step 46
                            // and the same Products columns as step 44/45, then moves to 50.
                            _cmd = "alter table [Customers] add [Birthday] datetime null,UseBirthdayGift datetime NULL,email [nvarchar](100) NULL,Address2 nvarchar(500) NULL,Address3 nvarchar(500) NULL,Address4 nvarchar(500) NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Products] add colorsize [nvarchar](300) NULL,StorageLocation [nvarchar](100) NULL,Leng2ProductName nvarchar(255) NULL,Leng3ProductName nvarchar(255) NULL,Leng4ProductName nvarchar(255) NULL,Leng5ProductName nvarchar(255) NULL,Leng2Remark nvarchar(500) NULL,Leng3Remark nvarchar(500) NULL,Leng4Remark nvarchar(500) NULL,Leng5Remark nvarchar(500) NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // Writes 50, passing over 48 and 49.
                            _cmd = "Update String  set  LanguageName='50' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "46":
                        {
                            string _cmd;

                            // Birthday, UseBirthdayGift, email and Address2 to Address4 are added
                            // to Customers in one statement.
                            _cmd = "alter table [Customers] add [Birthday] datetime null,UseBirthdayGift datetime NULL,email [nvarchar](100) NULL,Address2 nvarchar(500) NULL,Address3 nvarchar(500) NULL,Address4 nvarchar(500) NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='47' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "44":
                    case "45":
                        {
                            string _cmd;

                            // colorsize, StorageLocation, and the Leng2 to Leng5 name and remark
                            // columns go onto Products in one statement.
                            _cmd = "alter table [Products] add colorsize [nvarchar](300) NULL,StorageLocation [nvarchar](100) NULL,Leng2ProductName nvarchar(255) NULL,Leng3ProductName nvarchar(255) NULL,Leng4ProductName nvarchar(255) NULL,Leng5ProductName nvarchar(255) NULL,Leng2Remark nvarchar(500) NULL,Leng3Remark nvarchar(500) NULL,Leng4Remark nvarchar(500) NULL,Leng5Remark nvarchar(500) NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // Writes 46, so the chain continues with step 46's Customers columns.
                            _cmd = "Update String  set  LanguageName='46' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "43":
                        {
                            string _cmd;

                            // Adds Title to OrderAnalytics, the table created in step 42.
                            _cmd = "alter table [OrderAnalytics] add [Title] [nvarchar](50)  NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // Writes 45, passing over 44.
                            _cmd = "Update String  set  LanguageName='45' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "42":
                        {
                            string _cmd;

                            // OrderAnalytics has an identity ID with nullable OrderID, EmployeeID,
                            // Title, Name and Description; no key is declared.
                            _cmd = "CREATE TABLE OrderAnalytics ([ID] [int] IDENTITY(1,1) NOT NULL,[OrderID] [int] NULL, [EmployeeID] [int] NULL,[Title] [nvarchar](50)  NULL,[Name] [nvarchar](50)  NULL,[Description] [nvarchar](200) NULL)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // Removes the employee with EmployeeID 1 before the seed rows go in.
                            // The inserts leave EmployeeID out, so the new rows take whatever
                            // values the table assigns.
                            _cmd = "delete from [Employees] where EmployeeID=1";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // Eight seed employees follow, one call each, all with the same Notes
                            // marker and ReportsTo '10000'. The two salesperson rows share
                            // TitleOfCourtesy '10016'.
                            _cmd = "INSERT INTO [Employees] ([LastName],FirstName,[Title],[TitleOfCourtesy],[HomePhone],[Notes],[ReportsTo]) VALUES  ('配货11',N'',N'配货',N'10011',N'',N'内置测试',N'10000')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [Employees] ([LastName],FirstName,[Title],[TitleOfCourtesy],[HomePhone],[Notes],[ReportsTo]) VALUES  ('送货12',N'',N'送货',N'10012',N'',N'内置测试',N'10000')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [Employees] ([LastName],FirstName,[Title],[TitleOfCourtesy],[HomePhone],[Notes],[ReportsTo]) VALUES  ('押车13',N'',N'押车',N'10013',N'',N'内置测试',N'10000')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [Employees] ([LastName],FirstName,[Title],[TitleOfCourtesy],[HomePhone],[Notes],[ReportsTo]) VALUES  ('对货14',N'',N'对货',N'10014',N'',N'内置测试',N'10000')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [Employees] ([LastName],FirstName,[Title],[TitleOfCourtesy],[HomePhone],[Notes],[ReportsTo]) VALUES  ('打包15',N'',N'打包',N'10015',N'',N'内置测试',N'10000')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [Employees] ([LastName],FirstName,[Title],[TitleOfCourtesy],[HomePhone],[Notes],[ReportsTo]) VALUES  ('业务员A',N'',N'业务员',N'10016',N'',N'内置测试',N'10000')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [Employees] ([LastName],FirstName,[Title],[TitleOfCourtesy],[HomePhone],[Notes],[ReportsTo]) VALUES  ('业务员B',N'',N'业务员',N'10016',N'',N'内置测试',N'10000')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [Employees] ([LastName],FirstName,[Title],[TitleOfCourtesy],[HomePhone],[Notes],[ReportsTo]) VALUES  ('Admin',N'',N'主管',N'10000',N'',N'内置测试',N'10000')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // EmployeeTitle gets seven rows below, one for each distinct title
                            // used by the seed employees.
                            _cmd = "CREATE TABLE EmployeeTitle ([ID] [int] IDENTITY(1,1) NOT NULL, [Title] [nvarchar](50)  NULL,[Description] [nvarchar](200) NULL)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [EmployeeTitle] ([Title]) VALUES  ('配货')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [EmployeeTitle] ([Title]) VALUES  ('送货')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [EmployeeTitle] ([Title]) VALUES  ('押车')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [EmployeeTitle] ([Title]) VALUES  ('对货')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [EmployeeTitle] ([Title]) VALUES  ('打包')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [EmployeeTitle] ([Title]) VALUES  ('业务员')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "INSERT INTO [EmployeeTitle] ([Title]) VALUES  ('主管')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='43' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "41":
                        {
                            string _cmd;

                            // Changes Customers.Phone to varchar(50); an existing value longer
                            // than 50 characters makes the ALTER fail.
                            _cmd = "alter table [Customers] alter column [Phone] varchar(50)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='42' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "40":
                        {
                            string _cmd;

                            _cmd = "alter table [Categories] add  TimeStampPicture [nvarchar](200)  NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='41' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "37":
                        {
                            string _cmd;

                            // Authority_Vouchers is a nullable bit with DEFAULT 0. Existing Config
                            // rows get NULL, which the UPDATE below turns into 0.
                            _cmd = "alter table [Config] add  Authority_Vouchers [bit] DEFAULT 0 NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // Sets the flag to 0 on every Config row, including rows that existed
                            // before the column did.
                            _cmd = "UPDATE Config  SET  Authority_Vouchers = 0";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // Writes 40, passing over 38 and 39.
                            _cmd = "Update String  set  LanguageName='40' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "36":
                        {
                            string _cmd;

                            _cmd = "alter table [Categories] add  Reserve_function [nvarchar](200)  NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='37' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "35":
                        {
                            string _cmd;

                            // Quantity becomes numeric(18, 3) NOT NULL. The ALTER fails if any
                            // detail row holds NULL or a value that does not fit 15 integer
                            // digits.
                            _cmd = "alter   table   [Order Details]   alter column  Quantity numeric(18, 3) NOT NULL ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='36' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "34":
                        {
                            string _cmd;

                            // Adds one more home section row with an empty Description, after the
                            // rows that step 31 inserted.
                            _cmd = "INSERT INTO [home]([Name],[Description])   VALUES ('新到商品',N'')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='35' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "33":
                        {
                            string _cmd;

                            _cmd = "alter table [Categories] add  CategoryName2 [nvarchar](200)  NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='34' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "31":
                        {
                            string _cmd;

                            // Drops home without an existence check, then recreates it with an
                            // image Picture column and a text ProductID.
                            _cmd = "drop table[home]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "CREATE TABLE home ([ID] [int] IDENTITY(1,1) NOT NULL,[Name] [nvarchar](50)  NULL,[Description] [ntext] NULL,[Picture] [image] NULL,[ProductID] [nvarchar](50)  NULL)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // Thirty seed rows in one call. Each group starts with a section row
                            // that has a Name and an empty Description, followed by unnamed rows
                            // whose Description is an image file name: eight banners, four offers,
                            // eight hot-sale items and six suppliers.
                            _cmd = "INSERT INTO [home]([Name],[Description])   VALUES ('-广告-',N'');INSERT INTO [home]([Name],[Description])   VALUES ('广告1',N'banners1.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('广告2',N'banners2.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('广告3',N'banners3.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('广告4',N'banners4.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('广告5',N'banners5.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('广告6',N'banners6.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('广告7',N'banners7.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('广告8',N'banners8.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('特价推荐',N'');INSERT INTO [home]([Name],[Description])   VALUES ('',N'oferta1.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'oferta2.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'oferta3.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'oferta4.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('热卖商品',N'');INSERT INTO [home]([Name],[Description])   VALUES ('',N'hotsale1.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'hotsale2.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'hotsale3.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'hotsale4.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'hotsale5.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'hotsale6.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'hotsale7.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'hotsale8.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('供应商',N'');INSERT INTO [home]([Name],[Description])   VALUES ('',N'supplier1.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'supplier2.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'supplier3.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'supplier4.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'supplier5.jpg');INSERT INTO [home]([Name],[Description])   VALUES ('',N'supplier6.jpg')";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            // Writes 33, passing over 32.
                            _cmd = "Update String  set  LanguageName='33' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "30":
                        {
                            string _cmd;

                            // PurchaseplanFromOrders keeps, per order and product, the original
                            // and planned quantity as numeric(18, 2), with ID as the clustered
                            // primary key.
                            _cmd = "CREATE TABLE [PurchaseplanFromOrders]([ID] [int] IDENTITY(1,1) NOT NULL,[OrderID] [int] NULL,[ProductID] [int] NULL,[QuantityOrg] [numeric](18, 2) NULL,[QuantityPlan] [numeric](18, 2) NULL,CONSTRAINT [PK_PurchaseplanFromOrders] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON[PRIMARY]) ON [PRIMARY]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='31' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "28":
                        {
                            string _cmd;

                            // No schema change here: 28 moves straight to 30, and 29 has no case.
                            _cmd = "Update String  set  LanguageName='30' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "27":
                        {
                            string _cmd;

                            // SupplierID on Categories is a nullable int with DEFAULT 0, so
                            // existing rows are NULL.
                            _cmd = "alter table [Categories] add  SupplierID INT DEFAULT 0 NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='28' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // 增加Config用户隐藏功能（用户列表就不排除自己了）。
                    case "26":
                        {
                            string _cmd;

                            _cmd = "alter table [Config] add  User_hide [bit] DEFAULT 0 NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // Same pattern as step 37: the new nullable bit is NULL on old rows,
                            // so every Config row is set to 0 here.
                            _cmd = "UPDATE Config  SET  User_hide = 0";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='27' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "24":
                        {
                            string _cmd;

                            // Adds exchange_rate to Purchase, then PriceFactory and BarCode to
                            // Purchase Details; the step writes 26, passing over 25.
                            _cmd = "alter table [Purchase] add exchange_rate [money] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Purchase Details] add PriceFactory [money] NULL,[BarCode] [nvarchar](128) NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='26' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "23":
                        {
                            string _cmd;

                            _cmd = "alter table [Products] add timestamp [nvarchar](128) NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // Copies Picture into the new timestamp column for every product, so
                            // the two start out equal; the ALTER above must run first.
                            _cmd = "UPDATE Products set timestamp=Picture";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='24' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // 修正空图串作为帖图判据导致的问题
                    case "22":
                        {
                            string _cmd;

                            // Only NULL pictures are changed; empty strings are left as they are.
                            _cmd = "UPDATE Products set Picture='old' where Picture is NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='23' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "21":
                        {
                            string _cmd;

                            // EmployeeCommission requires Oid, EmpID and Commission, where
                            // Commission is an int. ID is the clustered primary key, and the ntext
                            // Remark is placed with TEXTIMAGE_ON [PRIMARY].
                            _cmd = "CREATE TABLE EmployeeCommission([ID] [int] IDENTITY(1,1) NOT NULL,[Oid] [int] NOT NULL,[OidFromEmp] [int] NULL,[OrderDate] [datetime] NULL,[EmpID] [int] NOT NULL,[Subtotal] [money] NULL,[Commission] [int] NOT NULL,[CommissionTotal] [money] NULL,[Remark] [ntext] NULL,CONSTRAINT [PK_EmployeeCommission] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='22' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "20":
                        {
                            string _cmd;

                            _cmd = "alter table [Purchase] add OrderType [int] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='21' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "19":
                        {
                            string _cmd;

                            // Orders gets the same nullable OrderType int that step 20 adds to
                            // Purchase.
                            _cmd = "alter table [Orders] add OrderType [int] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='20' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "18":
                        {
                            string _cmd;

                            // EmployeeID on Customers is a plain nullable int without a foreign
                            // key.
                            _cmd = "alter table [Customers] add EmployeeID [int] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='19' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "17":
                        {
                            string _cmd;

                            // View_bakchk reads the msdb backup history. For each database in
                            // sys.databases and each backup device path, it gives the latest
                            // finish time of full database backups (type 'D'). Querying it needs
                            // read access to msdb.
                            _cmd = "CREATE VIEW [View_bakchk] AS  SELECT   TOP (100) PERCENT msdb.dbo.backupset.database_name AS 数据库, MAX(msdb.dbo.backupset.backup_finish_date) AS 备份日期,msdb.dbo.backupmediafamily.physical_device_name AS 备份路径 FROM       msdb.dbo.backupmediafamily INNER JOIN msdb.dbo.backupset ON msdb.dbo.backupmediafamily.media_set_id = msdb.dbo.backupset.media_set_id WHERE     (msdb.dbo.backupset.type = N'D') AND (msdb.dbo.backupset.database_name IN (SELECT name  FROM  sys.databases))  GROUP BY msdb.dbo.backupset.database_name, msdb.dbo.backupmediafamily.physical_device_name ORDER BY 数据库 ";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='18' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "16":
                        {
                            string _cmd;

                            // Step 16 adds Amount to CustomerPay, and TaxType and Bank to Orders.
                            // Step 15 does the same and also adds Discount, and both write 17.
                            _cmd = "alter table [CustomerPay] add Amount [money] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Orders] add TaxType [int] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Orders] add Bank [money] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='17' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "15":
                        {
                            string _cmd;

                            // Discount is real and Amount is money; both are nullable.
                            _cmd = "alter table [CustomerPay] add Discount [real] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [CustomerPay] add Amount [money] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Orders] add TaxType [int] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Orders] add Bank [money] NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='17' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "14":
                        {
                            string _cmd;

                            // Drops FK_Vouchers_Orders by name with no existence check.
                            _cmd = @"Alter table  Vouchers  drop   constraint   FK_Vouchers_Orders";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "alter table [Config] add  CustomerPay [bit] DEFAULT 0 NULL";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            // CustomerPay starts as a copy of the DelDB column on each Config row;
                            // it needs the ALTER above to have run first.
                            _cmd = "UPDATE Config  SET  CustomerPay = DelDB";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='15' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "13":
                        {
                            string _cmd;

                            // BarCode table with a required Name and ID as the clustered primary
                            // key.
                            _cmd = "CREATE TABLE BarCode([ID] [int] IDENTITY(1,1) NOT NULL,[UserCode] [nvarchar](128) NULL,[BarCode] [nvarchar](128) NULL,[Name] [nvarchar](255) NOT NULL,[Price] [money] NULL,[pic] [nvarchar](128) NULL,[Stock] [float] NULL,[PcName] [nvarchar](128) NULL,CONSTRAINT [PK_BarCode] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='14' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "12":
                        {
                            string _cmd;

                            // Three tables in three calls. RemoteStrs has DDNS defaulting to 0
                            // through the named DF_RemoteStrs_DDNS. Color2 has its key named
                            // PK_Color. Size holds start and end sizes.
                            _cmd = "CREATE TABLE [RemoteStrs]([ID] [int] IDENTITY(1,1) NOT NULL,[Name] [ntext] NOT NULL,[SQL] [ntext] NOT NULL,[DDNS] [float] NULL CONSTRAINT [DF_RemoteStrs_DDNS]  DEFAULT ((0)), CONSTRAINT [PK_RemoteStrs] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "CREATE TABLE [Color2]([ID] [int] IDENTITY(1,1) NOT NULL,[Color] [ntext] NOT NULL,[Code] [ntext] NOT NULL,[ColorVB] [ntext] NULL, CONSTRAINT [PK_Color] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);


                            _cmd = "CREATE TABLE [Size]([Start_Size] [int] NOT NULL,[End_Size] [int] NOT NULL,[ID] [int] IDENTITY(1,1) NOT NULL,CONSTRAINT [PK_Size] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='13' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    case "11":
                        {
                            string _cmd;

                            // The CREATE text is joined from literals, and the \t pieces are only
                            // whitespace. Subtotal is NOT NULL with default 0, so inserts may omit
                            // it.
                            _cmd = "CREATE TABLE [OrdersRemoteVIP]([ID] [int] IDENTITY(1,1) NOT NULL,[CustomerID]" + "[nvarchar](128) NULL,[EmployeeID]" + "[nvarchar](128) NULL,\t" + "[OrderDate] [datetime] NULL,[RequiredDate] [datetime] NULL,[ShipAddress] [nvarchar](128) NULL,\t" + "[Remark] [ntext] NULL ,[Subtotal] [money] NOT NULL DEFAULT ((0)), CONSTRAINT [PK_OrdersRemoteVIP] PRIMARY KEY CLUSTERED (" + "\t[ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);

                            _cmd = "Update String  set  LanguageName='12' WHERE   (TaxType = 5)";

                            MsSQL.SQL_quiry瞬态(fsql, connectionString, _cmd);
                        }
                        break;

                    // No step starts from this version (missing, below 11 or not a case):
                    // stop here and return it.
                    default:
                        return sver;
                }
                // Rereads the version the step just wrote and normalises it as at the start; the
                // while test then decides whether another step runs.
                sver = MsSQL.SQL_quiry瞬态(fsql, connectionString, "SELECT   LanguageName  FROM  String  WHERE   (TaxType = 5)");
                if (!Tools.IsNumeric(sver)) sver = "0";
            }
            // Reached when the reread number is 121 or more, or when the first read already was;
            // the text is returned as stored.
            return sver;
        }
    }
}
