/*
 * Brings a SQL Server database's schema and its configWeb settings up to a fixed target version,
 * one numbered step at a time. updateDBWeb makes sure configWeb exists and reads the version
 * stored under keyname Ver. It then loops: each pass picks the branch whose number equals that
 * version as text, sends that branch's DDL or data statements through MsSQL.SQL_quiry瞬态, and
 * writes a higher version back to Ver. The Ver row is the only state carried between passes, so
 * steps run in ascending order and later steps build on tables and settings that earlier ones
 * created. Once the target is reached, reloadCfg runs.
 */
using DORVOLIO.Extensions;
using FreeSql;
using Microsoft.VisualBasic;
using System;
using System.Data.SqlClient;
using System.Linq;
using static DORVOLIO.vb.ConfigWeb;

namespace DORVOLIO.vb
{
    public partial class UpdateDB
    {
        /// <summary>
        /// Takes a connection string and an optional IFreeSql instance and passes both, unchanged,
        /// to every MsSQL.SQL_quiry瞬态 call, so all statements go to the same database. Nothing is
        /// returned; the result is the altered schema plus the Ver row in configWeb. Progress is
        /// stored in that row after each step, so on a database already at the target this method
        /// only runs the configWeb existence check, reads Ver once, skips the loop and calls
        /// reloadCfg. A database left at a middle version resumes at that version's step.
        /// </summary>
        public static void updateDBWeb(string connectionString, IFreeSql fsql = null)
        {
            //SQLserver table 是保留名称，因对接别的功能需求，规定使用 configWeb 
            MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'configWeb')  CREATE Table configWeb (\r\n    [ID] Integer Not NULL PRIMARY KEY  IDENTITY(1, 1),\r\n\t[keyname] nvarchar(128) Not NULL,\r\n    [kevalue]nvarchar(max) NULL, Descr nvarchar(128));");

            // Target version. The loop runs until Ver reaches this number, and the newest branch
            // (131) is the one that writes 132. A new step needs a branch for 132 that does its
            // work and writes '133', with this value raised to 133. If the value is raised without
            // such a branch, no branch matches the stored text, Ver never changes, and each pass
            // repeats the same read.
            var dbver = 132;

            // Reads the stored schema version as text. The next line turns any result that
            // Tools.IsNumeric rejects into "0", which sends the loop into step 0. Step 0 is the
            // step that inserts the Ver row, so a database with no usable Ver value gets the whole
            // sequence from the start.
            var s = MsSQL.SQL_quiry瞬态(fsql, connectionString, "select kevalue from configWeb where keyname= N'Ver'");
            if (!Tools.IsNumeric(s, false)) s = "0";

            // Conversions.ToInteger is the Visual Basic runtime conversion from text to int, and
            // here it is used only for the ordering test against dbver. The branch tests below
            // choose the step by exact text comparison, so the two must agree. A stored value such
            // as '42' converts to 42 and also equals 42.ToString().
            while (Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(s) < dbver)
            {
                // s1 holds the version read at the start of this pass. Every plain version from 0
                // to 131 is matched by exactly one condition below. Some conditions accept two or
                // three numbers; for example, 6, 7 and 8 all lead to 9. Every branch ends by
                // writing a version higher than the one it matched, and that write is what moves
                // the loop forward.
                var s1 = s;
                // Branches run from the newest step down. The order of the tests has no effect on
                // which one runs, because each number appears in only one condition.
                if (s1 == 131.ToString())
                {
                    // Rebuilds the total from its parts. For example, 100 + 21 + 5 + 3 + 1 gives
                    // 130. If any part is NULL, SQL makes the whole sum NULL and the stored total
                    // is kept. This step depends on
                    // step 129 having turned Customs into money so the addition is numeric.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "Update FeePaymentRecord set OrderTotal= COALESCE(ExcludingTax + Tax + CustomsDuty + Customs + OtherFee, OrderTotal);");

                    // Writes 132, which equals dbver, so the while test fails after the re-read
                    // and the loop ends after this pass.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='132' where keyname= N'Ver';");
                }
                else if (s1 == 130.ToString())
                {
                    // Step 130 does no schema work and only moves the version on to 131.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='131' where keyname= N'Ver';");
                }
                else if (s1 == 129.ToString())
                {
                    // Step 129 converts Customs, created as nvarchar(100) in step 37, to money.
                    // SQL Server converts each existing value during the ALTER, so every stored
                    // Customs text must be NULL or convertible to money for the change to go
                    // through. Step 131 needs this numeric type so it can add Customs into
                    // OrderTotal.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  Table FeePaymentRecord ALTER COLUMN [Customs] money;");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='130' where keyname= N'Ver';");
                }
                else if (s1 == 128.ToString())
                {
                    // Step 128 adds two nullable text columns to FeePaymentRecord, each with a
                    // default. The columns are nullable and no WITH VALUES is given, so rows that
                    // already exist get NULL. Only rows inserted later that leave these columns
                    // out receive 'NO' or the N-prefixed default. Code reading these columns will
                    // meet NULL on older rows.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table FeePaymentRecord add ElectronicInvoiceReceivedStatus [nvarchar](100) NULL default 'NO'");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table FeePaymentRecord add DocumentType [nvarchar](100) NULL default N'其它'");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='129' where keyname= N'Ver';");
                }
                else if (s1 == 127.ToString())
                {
                    // Step 127 adds two nullable columns to configWeb itself. Setting rows that
                    // already exist get NULL rather than 0 or the empty string, and only rows
                    // inserted afterwards take the default.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table configWeb add bitOnly [bit] NULL DEFAULT 0");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table configWeb add keyGroup nvarchar(128) NULL DEFAULT ''");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='128' where keyname= N'Ver';");
                }
                else if (s1 == 126.ToString())
                {
                    // Step 126 adds two settings with the value '0'. The if-not-exists guard on
                    // keyname means an existing setting is neither duplicated nor reset to this
                    // value. Every guarded configWeb insert in this method follows the same
                    // pattern.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'IncomeStockShowPrice') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('IncomeStockShowPrice','0','入库显示进货价销售价');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'IncomeStockAutoFillQty') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('IncomeStockAutoFillQty','0','入库数量自动填充');");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='127' where keyname= N'Ver';");
                }
                else if (s1 == 125.ToString())
                {
                    // Step 125 fills in the Option1 columns. Steps 121 to 123 added Option1 as a
                    // nullable int with DEFAULT 0, which in SQL Server leaves the rows that
                    // existed at that moment NULL. These three updates set those NULLs to 0, so
                    // old rows in all three tables hold a number. Rows inserted after the column
                    // existed, with Option1 left out, already got 0 from the default.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update [Order Details] set [Option1]=0 where [Option1] is null;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update [Purchase Details] set [Option1]=0 where [Option1] is null;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "UPDATE Products set [Option1]=0 where [Option1] is null;");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='126' where keyname= N'Ver';");
                }
                else if (s1 == 124.ToString())
                {
                    // Step 124 adds a nullable Remark1 text column of up to 1000 characters to
                    // both detail tables. Existing lines get NULL, and no backfill follows.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table [Order Details] add [Remark1] [nvarchar](1000) NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table [Purchase Details] add [Remark1] [nvarchar](1000) NULL;");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='125' where keyname= N'Ver';");
                }
                else if (s1 == 123.ToString())
                {
                    // Step 123 adds Option1 to the purchase detail lines; steps 121 and 122
                    // already added it to Products and the sales detail lines. The NULLs it leaves
                    // on old rows are cleared in step 125.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table [Purchase Details] add [Option1] int default 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='124' where keyname= N'Ver';");
                }
                else if (s1 == 122.ToString())
                {
                    // Step 122 adds the same Option1 column to [Order Details]. The table name
                    // contains a space, so it stays in brackets throughout this method.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table [Order Details] add [Option1] int default 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='123' where keyname= N'Ver';");
                }
                else if (s1 == 121.ToString())
                {
                    // Step 121 is the first of the three Option1 additions and applies to
                    // Products.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table Products add [Option1] int default 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='122' where keyname= N'Ver';");
                }
                else if (s1 == 120.ToString())
                {
                    // Step 120 adds a per-supplier bit that shares its name with the global
                    // EnableProductsBatch setting from step 105. The column is nullable and no
                    // WITH VALUES is given, so existing suppliers get NULL rather than 0.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table Suppliers add EnableProductsBatch [bit] NULL DEFAULT 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='121' where keyname= N'Ver';");
                }
                else if (s1 == 119.ToString())
                {
                    // Step 119 only rewrites the description of the OrderPickupEnableBoxing
                    // setting that step 18 inserted. The stored value is left as it is.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set Descr=N'启用拆箱/补货' where keyname= 'OrderPickupEnableBoxing'");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='120' where keyname= N'Ver';");
                }
                else if (s1 == 118.ToString())
                {
                    // Step 118 inserts the EnableOrderSign setting switched off ('0'), if the key
                    // is not already there.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'EnableOrderSign') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('EnableOrderSign','0','启用单据签收功能');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='119' where keyname= N'Ver';");
                }
                else if (s1 == 117.ToString())
                {
                    //autosnapshotStockage
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table [AutoSnapshotStockAge] add [StockName] nvarchar(128) NULL;");
                    // Records step 117, which added a nullable StockName text column to
                    // AutoSnapshotStockAge (the table created in step 112).
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='118' where keyname= N'Ver';");
                }
                else if (s1 == 116.ToString())
                {
                    //autosnapshotStockage
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table [AutoSnapshotStockAge] add [StockAge] int;");
                    // Step 116 adds two nullable int columns to AutoSnapshotStockAge, the one on
                    // the line above and this one. Neither column gets a default, so existing
                    // snapshot rows hold NULL in both.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table [AutoSnapshotStockAge] add [lable] int;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='117' where keyname= N'Ver';");
                }
                else if (s1 == 115.ToString())
                {
                    // Step 115 handles the log tables. The sysobjects name check makes the CREATE
                    // run only where no object named Sys_log_All exists yet. TEXTIMAGE_ON
                    // [PRIMARY] places the ntext Employye data in the same filegroup as the rows.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if NOT exists(select * from sysobjects where name= N'Sys_log_All') CREATE TABLE [Sys_log_All]([ID] [int] IDENTITY(1,1) NOT NULL,[OrderID] [int] NULL,[OrderDate] [datetime] NULL,[Employye] [ntext] NULL,[SubTotal] [money] NULL,[type] nvarchar(128) NULL) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER table Sys_log_All add [type] nvarchar(128) NULL;");

                    // Applies the same create-if-missing check to the second log table,
                    // Sys_log_All_B, which has the same columns as Sys_log_All.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if NOT exists(select * from sysobjects where name= N'Sys_log_All_B') CREATE TABLE [Sys_log_All_B]([ID] [int] IDENTITY(1,1) NOT NULL,[OrderID] [int] NULL,[OrderDate] [datetime] NULL,[Employye] [ntext] NULL,[SubTotal] [money] NULL,[type] nvarchar(128) NULL) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER table Sys_log_All_B add [type] nvarchar(128) NULL;");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='116' where keyname= N'Ver';");
                }
                else if (s1 == 114.ToString())
                {
                    // Step 114 inserts EnableNotMergeSameBatch switched on ('1'), unlike most of
                    // the flags seeded here.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'EnableNotMergeSameBatch') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('EnableNotMergeSameBatch','1','移库不能合并不同批次商品库位');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='115' where keyname= N'Ver';");
                }
                else if (s1 == 113.ToString())
                {
                    // Step 113 edits the ORDER BY text stored in OrderPickupOrderBy, which step 18
                    // seeded. REPLACE swaps the alias text at the end of that list for the column
                    // reference Stock.StockId. For example, a value ending in 'SUM(Stock.Units) ,'
                    // plus that alias ends in 'SUM(Stock.Units) ,Stock.StockId' afterwards. A
                    // value edited since step 18 is changed wherever the alias text appears in it,
                    // and left alone where it does not.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue=replace(kevalue,N'库位ID','Stock.StockId') where keyname= 'OrderPickupOrderBy';");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='114' where keyname= N'Ver';");
                }
                else if (s1 == 112.ToString())
                {
                    //AutoSnapshotStockAge
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [AutoSnapshotStockAge_log](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[SnapDate] [datetime] NULL,\r\n\t[SN] [nvarchar](200) NULL,\r\n CONSTRAINT [PK_AutoSnapshotStockAge_log] PRIMARY KEY CLUSTERED\r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");

                    //AutoSnapshotStockAge
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [AutoSnapshotStockAge](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[SnapDate] [datetime] NULL,\r\n\t[SupplierID] [int] NULL,\r\n\t[ProductID] [int] NULL,\r\n\t[BarCode] [nvarchar](128) NULL,\r\n\t[ProductsBatch] [nvarchar](128) NULL,\r\n\t[StocksCount] [bigint] NULL,\r\n\t[SN] [nvarchar](200) NULL,\r\n\t[CompanyName] [nvarchar](300) NULL,\r\n\t[supCostType] [int] NULL,\r\n CONSTRAINT [PK_AutoSnapshotStockAge] PRIMARY KEY CLUSTERED\r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");

                    // Records step 112, which created AutoSnapshotStockAge_log and
                    // AutoSnapshotStockAge without existence checks. Each table has a clustered
                    // primary key on its identity ID. Steps 116 and 117 later add columns to
                    // AutoSnapshotStockAge.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='113' where keyname= N'Ver';");

                }
                else if (s1 == 111.ToString())
                {
                    // Step 111 inserts EnableAlert switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'EnableAlert') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('EnableAlert','0','启用首页[提醒]模块');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='112' where keyname= N'Ver';");
                }
                else if (s1 == 110.ToString())
                {
                    // Step 110 adds UnboxLevel to Products in three statements. The column is
                    // added as nullable with no default, so every existing product gets NULL. The
                    // next statement attaches an unnamed default constraint, which only affects
                    // later inserts. The update after that sets the old rows' NULLs to 0. The
                    // three statements must run in this order, because a default cannot be
                    // attached before its column exists.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table Products add [UnboxLevel] int;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER TABLE Products ADD  DEFAULT ((0)) FOR [UnboxLevel]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update Products set UnboxLevel=0 where UnboxLevel is null");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='111' where keyname= N'Ver';");
                }
                //109
                else if (s1 == 109.ToString())
                {
                    // Step 109 adds the nullable [type] column to Sys_log_All_B, matching the
                    // column step 102 gave Sys_log_All.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER table Sys_log_All_B add [type] nvarchar(128) NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='110' where keyname= N'Ver';");
                }
                else if (s1 == 108.ToString())
                {
                    //CusMoveStockOrderby
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'CusMoveStockOrderby') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('CusMoveStockOrderby','BarCode,substring(stock_ID,DATALENGTH(stock_ID)-4,5),stock_ID,UnitsInStock desc','换库位排序语句');");
                    // Records step 108, which stored CusMoveStockOrderby as a comma-separated
                    // ORDER BY list. The text is stored as written and is inserted only where the
                    // key is missing.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='109' where keyname= N'Ver';");
                }
                else if (s1 == 107.ToString())
                {
                    // Step 107 seeds four replenishment settings as text values. Each one is
                    // inserted only where its key is missing, so values already stored are kept.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'UnboxSamplelocation1') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('UnboxSamplelocation1','01','补货_样品库位1');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'UnboxSamplelocation2') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('UnboxSamplelocation2','02','补货_样品库位2');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'UnboxChannel') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('UnboxChannel','02','补货_通道');");
                    // This configWeb key named UnboxLevel is a setting. It is separate from the
                    // Products.UnboxLevel column that step 110 adds.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'UnboxLevel') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('UnboxLevel','12','补货_层');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='108' where keyname= N'Ver';");
                }
                //106
                else if (s1 == 106.ToString())
                {
                    // Step 106 inserts EnableBTPrint switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'EnableBTPrint') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('EnableBTPrint','0','启用蓝牙标签打印');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='107' where keyname= N'Ver';");
                }
                //105
                else if (s1 == 105.ToString())
                {
                    // Step 105 inserts the global EnableProductsBatch flag switched off. Step 120
                    // later adds a per-supplier column with the same name.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'EnableProductsBatch') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('EnableProductsBatch','0','启用商品批次');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='106' where keyname= N'Ver';");
                }
                //104
                else if (s1 == 104.ToString())
                {
                    // Step 104 adds four nullable columns to Stock for a purchase and an order
                    // reference with their dates. Existing Stock rows get NULL in all four.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER table Stock add [PurchaseID] [int] NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER table Stock add [PurchaseDate] datetime NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER table Stock add [OrderID] [int] NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER table Stock add [OrderDate] datetime NULL;");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='105' where keyname= N'Ver';");
                }
                //103
                else if (s1 == 103.ToString())
                {
                    // Step 103 creates Workload with an identity WorkloadID but no primary key
                    // constraint. [End] is bracketed because END is a reserved word in T-SQL.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE Workload(\r\n\t[WorkloadID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[OrgOrderID] [int] NULL,\r\n\t[SplitOrderID] [int] NULL,\r\n\t[EmployeeID] [int] NULL,\r\n    [SKU] [int] NULL,\r\n    [Bultos2nd] [int] NULL,\r\n    [Bultos] [int] NULL,\r\n    [Quantity] [int] NULL,\r\n    [Start] [datetime] NULL,\r\n    [End] [datetime] NULL)");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='104' where keyname= N'Ver';");
                }
                //102
                else if (s1 == 102.ToString())
                {
                    // Step 102 adds a nullable [type] text column to Sys_log_All.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER table Sys_log_All add [type] nvarchar(128) NULL;");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='103' where keyname= N'Ver';");
                }
                //102
                else if (s1 == 101.ToString())
                {
                    // Step 101 creates the ViewLastHighStock view. It joins Stock to Products, and
                    // to StockName through a LEFT JOIN, so stock rows without a matching location
                    // still appear, with a NULL location. SQL Server accepts ORDER BY inside a
                    // view only together with TOP, hence TOP (100) PERCENT. A SELECT from the view
                    // still needs its own ORDER BY to return rows in a fixed order.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, " CREATE VIEW [dbo].[ViewLastHighStock]\r\nAS\r\nSELECT   TOP (100) PERCENT dbo.Products.BarCode, dbo.Products.UserCode, dbo.Stock.id,\r\n                CAST(dbo.Stock.Remark AS varchar(MAX)) AS 高层操作, dbo.Stock.Date AS 高层日期,\r\n                dbo.StockName.stock_ID AS 最后操作高层库位, dbo.Stock.StockId\r\nFROM      dbo.Stock INNER JOIN\r\n                dbo.Products ON dbo.Stock.ProductID = dbo.Products.ProductID LEFT OUTER JOIN\r\n                dbo.StockName ON dbo.Stock.StockId = dbo.StockName.id\r\nORDER BY 最后操作高层库位 DESC");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='102' where keyname= N'Ver';");
                }
                //101
                else if (s1 == 100.ToString())
                {

                    // Step 100 inserts OrderPickupStockZoneLineLimit with the value written in the
                    // statement, stored as text like every kevalue.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupStockZoneLineLimit') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupStockZoneLineLimit','1000000','分区单每单行数限制');");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='101' where keyname= N'Ver';");
                }
                //100
                else if (s1 == 99.ToString())
                {
                    // Step 99 inserts five interface settings, a URL and four credential fields,
                    // each with an empty value and each guarded by its own existence check.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'exMRW_URL_SOAP') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('exMRW_URL_SOAP','','MRW 面单接口');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'exMRW_user') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('exMRW_user','','MRW_user');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'exMRW_password') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('exMRW_password','','MRW_password');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'exMRW_CodigoFranquicia') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('exMRW_CodigoFranquicia','','MRW_CodigoFranquicia');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'exMRW_CodigoAbonado') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('exMRW_CodigoAbonado','','MRW_CodigoAbonado');");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='100' where keyname= N'Ver';");
                }
                //99
                else if (s1 == 98.ToString())
                {
                    // Step 98 adds a nullable int AlbID column to ShippingRecord.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER table ShippingRecord add [AlbID] [Int] NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='99' where keyname= N'Ver';");
                }
                //98
                else if (s1 == 97.ToString())
                {
                    // Step 97 adds a nullable OrderType text column of up to 300 characters to
                    // DailyCheckoutRecord.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table DailyCheckoutRecord add OrderType nvarchar(300) NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='98' where keyname= N'Ver';");
                }
                //97
                else if (s1 == 96.ToString())
                {
                    // Step 96 adds a nullable int AlbID column to ShippingRecord, the table step
                    // 92 created.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER table ShippingRecord add [AlbID] [Int] NULL;");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='97' where keyname= N'Ver';");
                }
                else if (s1 == 95.ToString())
                {
                    // Step 95 inserts EnableHomeChkUnboxFinish switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'EnableHomeChkUnboxFinish') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('EnableHomeChkUnboxFinish','0','启用首页[补货完成]模块');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='96' where keyname= N'Ver';");
                }
                else if (s1 == 94.ToString())
                {
                    // Step 94 inserts an on/off flag ('0') and five credential settings with empty
                    // values. Each key has its own existence check, so a partly seeded set is
                    // completed without overwriting the keys already present.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'exBoson') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('exBoson','0','启用Boson对接发送单据接口');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'exBoson_api_token') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('exBoson_api_token','','Boson-api_token');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'exBoson_api_id') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('exBoson_api_id','','Boson-api_id');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'exBoson_api_passwd') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('exBoson_api_passwd','','Boson-api_passwd');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'exBoson_username') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('exBoson_username','','Boson-username');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'exBoson_passwd') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('exBoson_passwd','','Boson-passwd');");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='95' where keyname= N'Ver';");
                }
                else if (s1 == 93.ToString())
                {
                    // Step 93 inserts OrderPickupShowErrorDialogo as '0'.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupShowErrorDialogo') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupShowErrorDialogo','0','提货强制显示扫描号码错误提示框');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='94' where keyname= N'Ver';");
                }
                else if (s1 == 92.ToString())
                {
                    // Step 92 creates ShippingRecord with a clustered primary key on its identity
                    // ShippingRecordID. Its OrderID column is nvarchar(100), not int.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE ShippingRecord(\r\n\t[ShippingRecordID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[OrderID] [nvarchar](100) NULL,\r\n\t[facID] [int] NULL,\r\n\t[CustomerID] [int] NULL,\r\n\t[CustomerName] [nvarchar](255) NULL,\r\n\t[City] [nvarchar](255) NULL,\r\n\t[Address] [nvarchar](500) NULL,\r\n\t[PostalCode] [nvarchar](255) NULL,\r\n\t[Phone] [nvarchar](255) NULL,\r\n\t[ShipperName] [nvarchar](255) NULL,\r\n\t[ShipID] [nvarchar](255) NULL,\r\n\t[Weight] float NULL,\r\n\t[Volume] float NULL,\r\n\t[Quantity] [int] NULL,\r\n\t[ShipDate] [datetime] NULL,\r\n    [valShippingPrice]  [money] NULL,\r\n    [ShippingPrice]  [money] NULL,\r\n\t[PaymentDate] [datetime] NULL,\r\n\t[DeliveredDate] [datetime] NULL,\r\n\t[Remark] [nvarchar](900) NULL,\r\n\t[ModifyDate] [datetime] NULL,\r\n\t[Review] [bit] NULL,\r\n CONSTRAINT [PK_ShippingRecord] PRIMARY KEY CLUSTERED\r\n(\r\n\t[ShippingRecordID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");
                    // Drops TransportRecord with no existence check and without copying its rows
                    // into ShippingRecord, so any data in that table is gone once this runs.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "drop table TransportRecord");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='93' where keyname= N'Ver';");
                }
                else if (s1 == 91.ToString()) MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='92' where keyname= N'Ver';");
                else if (s1 == 90.ToString())
                {
                    // Step 90 inserts DailyCheckoutRecordShowProfits switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'DailyCheckoutRecordShowProfits') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('DailyCheckoutRecordShowProfits','0','日帐登记表显示总利润计算(需管理员权限)');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='91' where keyname= N'Ver';");
                }
                else if (s1 == 89.ToString())
                {
                    // Step 89 adds OrderType to DailyCheckoutRecord as nullable text.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table DailyCheckoutRecord add OrderType nvarchar(300) NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='90' where keyname= N'Ver';");
                }
                else if (s1 == 88.ToString())
                {
                    // Step 88 inserts two refresh flags, one for pickup lines and one for incoming
                    // stock lines, both switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupRefreshEveryTime') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupRefreshEveryTime','0','出库单行立刻刷新');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'IncomeStockRefreshEveryTime') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('IncomeStockRefreshEveryTime','0','入库单行立刻刷新');");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='89' where keyname= N'Ver';");
                }
                else if (s1 == 87.ToString())
                {
                    // Step 87 inserts IncomeStockUseOrderPickupOrderBy switched off. Its
                    // description links it to the OrderPickupOrderBy setting that step 18 seeded.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'IncomeStockUseOrderPickupOrderBy') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('IncomeStockUseOrderPickupOrderBy','0','入库推荐库位使用‘提取库位排序’规则');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='88' where keyname= N'Ver';");
                }
                else if (s1 == 86.ToString())
                {
                    // Step 86 adds a nullable ExOID text column to Purchase.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table Purchase add [ExOID] [nvarchar](300) NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='87' where keyname= N'Ver';");
                }
                else if (s1 == 85.ToString())
                {
                    // Step 85 repeats the three-statement pattern of step 110 (add the column, add
                    // a default, fill the NULLs), this time for PickupLevel on [Order Details].
                    // After the update every existing line holds 0. New lines get 0 from the
                    // default when inserts leave the column out.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table [Order Details] add [PickupLevel] int;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER TABLE [Order Details] ADD  DEFAULT ((0)) FOR [PickupLevel]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update [Order Details] set PickupLevel=0 where PickupLevel is null");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='86' where keyname= N'Ver';");
                }
                else if (s1 == 84.ToString())
                {
                    // Step 84 sets Final to 1 on orders whose Status equals the text in the
                    // filter.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "UPDATE Orders SET Final=1 WHERE [Status]=N'已结账'");
                    // For the same orders, CONVERT with style 121 turns OrderDate into text, and
                    // VARCHAR(10) keeps only the first ten characters, which are the
                    // year-month-day part. Assigning that text back to the datetime column gives
                    // midnight of the same day. So an order stamped in the afternoon ends up at
                    // 00:00:00 on that date, while orders with other statuses keep their time of
                    // day.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "UPDATE Orders set [OrderDate]=CONVERT(VARCHAR(10), [OrderDate], 121) where Status = N'已结账'");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='85' where keyname= N'Ver';");

                }
                else if (s1 == 83.ToString())
                {
                    // Step 83 inserts OrderCompletoPickupBoxFirst switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderCompletoPickupBoxFirst') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderCompletoPickupBoxFirst','0','一票到底：提货直接调用优先箱的方案，不调用贪吃蛇方案');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='84' where keyname= N'Ver';");
                }
                else if (s1 == 82.ToString())
                {
                    // Step 82 adds a nullable int OrgOrderID to Cart_log, the table created in
                    // step 24.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table [Cart_log] add [OrgOrderID] int;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='83' where keyname= N'Ver';");
                }
                else if (s1 == 81.ToString())
                {
                    // Step 81 inserts OrderPickupXXLargeFont switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupXXLargeFont') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupXXLargeFont','0','提货小窗口特大字体');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='82' where keyname= N'Ver';");
                }
                else if (s1 == 80.ToString())
                {
                    // Step 80 inserts EnableHomeChkNewOrder switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'EnableHomeChkNewOrder') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('EnableHomeChkNewOrder','0','启用首页[检测新订单]模块');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='81' where keyname= N'Ver';");
                }
                else if (s1 == 79.ToString())
                {
                    // Step 79 inserts PhotoServer with an empty value.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'PhotoServer') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('PhotoServer','','图片服务器');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='80' where keyname= N'Ver';");
                }
                else if (s1 == 78.ToString())
                {
                    // Step 78 adds a nullable float MaxBultos2nd to Products. It has no default,
                    // so existing products get NULL.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table Products add MaxBultos2nd float;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='79' where keyname= N'Ver';");
                }
                else if (s1 == 77.ToString())
                {
                    // Step 77 inserts DescriptionStockNameRules with an empty value.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'DescriptionStockNameRules') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('DescriptionStockNameRules','','库位规则说明');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='78' where keyname= N'Ver';");
                }
                else if (s1 == 76.ToString())
                {
                    // Step 76 creates ProductionRecord2. Its columns match ProductionRecord from
                    // step 37 together with the columns later added to it (Review, CustomerID2,
                    // ShipDate, SettlementID), and its Remark is already 900 characters wide.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [ProductionRecord2](\r\n\t[RecordID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[ProductionStatus] [nvarchar](100) NULL,\r\n\t[ShipID] [nvarchar](100) NULL,\r\n\t[OrderID] [nvarchar](100) NULL,\r\n\t[OrderDate] [datetime] NULL,\r\n\t[CustomerID] [int] NULL,\r\n\t[CustomerName] [nvarchar](255) NULL,\r\n\t[ContactName] [nvarchar](255) NULL,\r\n\t[OrderTotal] [money] NULL,\r\n\t[SalesmanID] [int] NULL,\r\n\t[Salesman] [nvarchar](300) NULL,\r\n\t[Remark] [nvarchar](900) NULL,\r\n\t[Discount] [real] NULL,\r\n\t[PrintDate] [datetime] NULL,\r\n\t[DistributionDate] [datetime] NULL,\r\n\t[ReviewDate] [datetime] NULL,\r\n\t[DeliveredDate] [datetime] NULL,\r\n\t[PalletQty] [float] NULL,\r\n\t[ShipOrderTotal] [money] NULL,\r\n\t[DaysDifference] [int] NULL,\r\n\t[OrderTotalDifference] [money] NULL,\r\n\t[CompletionRate] [real] NULL,\r\n\t[WarningLine] [nvarchar](100) NULL,\r\n\t[EmployeeID] [int] NULL,\r\n\t[EmployeeName] [nvarchar](300) NULL,\r\n\t[ModifyDate] [datetime] NULL,\r\n\t[Review] [bit] NULL,\r\n\t[CustomerID2] [nvarchar](300) NULL,\r\n\t[ShipDate] [datetime] NULL,\r\n\t[SettlementID] [int] NULL,\r\n CONSTRAINT [PK_ProductionRecord2] PRIMARY KEY CLUSTERED\r\n(\r\n\t[RecordID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");
                    // The ReviewDate default is GETDATE() minus 1. In SQL Server, subtracting an
                    // integer from a datetime subtracts days, so a row inserted without ReviewDate
                    // gets the current time of day, one day earlier. This constraint is named; the
                    // Review default on the next line is not, so SQL Server generates its name.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER TABLE [ProductionRecord2] ADD  CONSTRAINT [DF_ProductionRecord2_ReviewDate]  DEFAULT (getdate()-(1)) FOR [ReviewDate]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER TABLE [ProductionRecord2] ADD  DEFAULT ((0)) FOR [Review]");

                    // ProductionRecord3 repeats the ProductionRecord2 layout but has its own
                    // primary key and default constraint names. Constraint names must be unique
                    // within a schema, which is why each table carries its own suffix.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [ProductionRecord3](\r\n\t[RecordID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[ProductionStatus] [nvarchar](100) NULL,\r\n\t[ShipID] [nvarchar](100) NULL,\r\n\t[OrderID] [nvarchar](100) NULL,\r\n\t[OrderDate] [datetime] NULL,\r\n\t[CustomerID] [int] NULL,\r\n\t[CustomerName] [nvarchar](255) NULL,\r\n\t[ContactName] [nvarchar](255) NULL,\r\n\t[OrderTotal] [money] NULL,\r\n\t[SalesmanID] [int] NULL,\r\n\t[Salesman] [nvarchar](300) NULL,\r\n\t[Remark] [nvarchar](900) NULL,\r\n\t[Discount] [real] NULL,\r\n\t[PrintDate] [datetime] NULL,\r\n\t[DistributionDate] [datetime] NULL,\r\n\t[ReviewDate] [datetime] NULL,\r\n\t[DeliveredDate] [datetime] NULL,\r\n\t[PalletQty] [float] NULL,\r\n\t[ShipOrderTotal] [money] NULL,\r\n\t[DaysDifference] [int] NULL,\r\n\t[OrderTotalDifference] [money] NULL,\r\n\t[CompletionRate] [real] NULL,\r\n\t[WarningLine] [nvarchar](100) NULL,\r\n\t[EmployeeID] [int] NULL,\r\n\t[EmployeeName] [nvarchar](300) NULL,\r\n\t[ModifyDate] [datetime] NULL,\r\n\t[Review] [bit] NULL,\r\n\t[CustomerID2] [nvarchar](300) NULL,\r\n\t[ShipDate] [datetime] NULL,\r\n\t[SettlementID] [int] NULL,\r\n CONSTRAINT [PK_ProductionRecord3] PRIMARY KEY CLUSTERED\r\n(\r\n\t[RecordID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER TABLE [ProductionRecord3] ADD  CONSTRAINT [DF_ProductionRecord3_ReviewDate]  DEFAULT (getdate()-(1)) FOR [ReviewDate]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER TABLE [ProductionRecord3] ADD  DEFAULT ((0)) FOR [Review]");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='77' where keyname= N'Ver';");
                }
                else if (s1 == 75.ToString()) MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='76' where keyname= N'Ver';");
                else if (s1 == 74.ToString())
                {
                    // Step 74 widens FeePaymentRecord.OrderID from int to nvarchar(900). Existing
                    // numbers become their text form, so sorting and comparing on this column
                    // afterwards is textual; for example, '10' sorts before '9'.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table FeePaymentRecord ALTER COLUMN OrderID nvarchar(900)");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='75' where keyname= N'Ver';");
                }
                else if (s1 == 73.ToString())
                {
                    // Step 73 creates OrdersBak. Its identity starts at 0 (IDENTITY(0,1)), unlike
                    // the other tables here, which start at 1, and it has no primary key
                    // constraint.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [OrdersBak](\r\n\t[OrderID] [int] IDENTITY(0,1) NOT NULL,\r\n\t[CustomerID] [int] NULL,\r\n\t[EmployeeID] [int] NULL,\r\n\t[OrderDate] [datetime] NULL,\r\n\t[OrderTime] [datetime] NULL,\r\n\t[Final] [nvarchar](50) NULL,\r\n\t[Status] [nvarchar](50) NULL,\r\n\t[Del] [nvarchar](50) NULL,\r\n\t[FacturaID] [int] NULL,\r\n\t[AlbaranID] [int] NULL,\r\n\t[RequiredDate] [datetime] NULL,\r\n\t[ShippedDate] [datetime] NULL,\r\n\t[ShipVia] [int] NULL,\r\n\t[Freight] [money] NULL,\r\n\t[ShipName] [nvarchar](40) NULL,\r\n\t[ShipAddress] [nvarchar](60) NULL,\r\n\t[ShipCity] [nvarchar](15) NULL,\r\n\t[ShipRegion] [nvarchar](15) NULL,\r\n\t[ShipPostalCode] [nvarchar](10) NULL,\r\n\t[ShipCountry] [nvarchar](15) NULL,\r\n\t[Remark] [ntext] NULL,\r\n\t[Discount] [real] NULL,\r\n\t[Employe] [nvarchar](50) NULL,\r\n\t[CloseDate] [datetime] NULL,\r\n\t[CloseTime] [datetime] NULL,\r\n\t[SubTotal] [money] NULL,\r\n\t[ValueAddTax] [money] NULL,\r\n\t[Amount] [money] NULL,\r\n\t[AccountReceivable] [money] NULL,\r\n\t[Receivd] [money] NULL,\r\n\t[PayMode] [nvarchar](50) NULL,\r\n\t[Cash] [money] NULL,\r\n\t[VISA] [money] NULL,\r\n\t[PayOthers] [money] NULL,\r\n\t[Vouchers] [money] NULL,\r\n\t[VouchersID] [nvarchar](50) NULL,\r\n\t[LimitDate] [datetime] NULL,\r\n\t[TaxInclude] [bit] NULL,\r\n\t[MakeVoucher] [money] NULL,\r\n\t[Profits] [money] NULL,\r\n\t[TaxC] [money] NULL,\r\n\t[PriceBase] [money] NULL,\r\n\t[PriceIncTax] [money] NULL,\r\n\t[AttachTax] [money] NULL,\r\n\t[FacturaID3] [int] NULL,\r\n\t[FacturaID2] [int] NULL,\r\n\t[TaxType] [int] NULL,\r\n\t[Bank] [money] NULL,\r\n\t[OrderType] [int] NULL,\r\n\t[SalesMan] [nvarchar](100) NULL,\r\n\t[fjson] [nvarchar](max) NULL,\r\n\t[ED] [int] NULL,\r\n\t[EDInc] [bit] NULL,\r\n\t[EDGProfits] [money] NULL,\r\n\t[DGProfits] [money] NULL,\r\n\t[DG] [int] NULL,\r\n\t[ETotal] [money] NULL,\r\n\t[Type19] [int] NULL,\r\n\t[ECTotal] [money] NULL,\r\n\t[size] [float] NULL\r\n) ;");

                    // OrderDetailsBak follows the order-line layout, including the length, width,
                    // height and weight columns that step 0 added. ProductID, UnitPrice and
                    // Quantity are NOT NULL, so every row written into this table needs values for
                    // them.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [OrderDetailsBak](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[OrderID] [int] NULL,\r\n\t[ProductID] [int] NOT NULL,\r\n\t[BarCode] [nvarchar](1000) NULL,\r\n\t[UserCode] [nvarchar](128) NULL,\r\n\t[ProductName] [nvarchar](255) NULL,\r\n\t[UnitPricePuchase] [money] NULL,\r\n\t[UnitPrice] [money] NOT NULL,\r\n\t[Bultos2nd] [int] NULL,\r\n\t[Bultos] [int] NULL,\r\n\t[QuantityPerUnit2nd] [int] NULL,\r\n\t[QuantityPerUnit] [int] NULL,\r\n\t[Quantity] [numeric](18, 3) NOT NULL,\r\n\t[Discount] [float] NULL,\r\n\t[Tax] [real] NULL,\r\n\t[TaxC] [money] NULL,\r\n\t[PriceBase] [money] NULL,\r\n\t[PriceIncTax] [money] NULL,\r\n\t[fjson] [nvarchar](max) NULL,\r\n\t[EDiscount] [float] NULL,\r\n\t[EC] [money] NULL,\r\n\t[length] [float] NULL,\r\n\t[width] [float] NULL,\r\n\t[height] [float] NULL,\r\n\t[weight] [float] NULL\r\n) ;");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='74' where keyname= N'Ver';");
                }
                else if (s1 == 72.ToString())
                {
                    // Step 72 inserts OrderEnableForceMakePickupList switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderEnableForceMakePickupList') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderEnableForceMakePickupList','0','启用强制生成提货单（忽略库位库存不足商品）');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='73' where keyname= N'Ver';");
                }
                else if (s1 == 71.ToString())
                {
                    // Step 71 inserts OrderDisabledAttUnitName switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderDisabledAttUnitName') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderDisabledAttUnitName','0','下单禁用自动附加【件】【包】');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='72' where keyname= N'Ver';");
                }
                else if (s1 == 70.ToString())
                {
                    // Step 70 adds a nullable LastOperationTime datetime to StockName.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [StockName] add [LastOperationTime] [datetime] NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='71' where keyname= N'Ver';");
                }
                else if (s1 == 68.ToString() || s1 == 69.ToString())
                {
                    // Steps 68 and 69 turn PrinterNet, which step 65 inserted as an empty string,
                    // into a 0/1 flag. Any non-empty value becomes '1', and the empty string
                    // becomes '0'. The order of the two updates matters: run the other way round,
                    // the '0' written first would be non-empty and would then become '1'. A NULL
                    // kevalue matches neither condition and stays NULL.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='1' where keyname= 'PrinterNet' and kevalue<>''");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='0' where keyname= 'PrinterNet' and kevalue=''");
                    // The same step adds two pickup sorting flags, both switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupSortSnake') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupSortSnake','0','提货排序-贪吃蛇');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupBoxInOneList') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupBoxInOneList','0','提货-把整箱优先提取为一张单');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='70' where keyname= N'Ver';");
                }
                else if (s1 == 67.ToString())
                {
                    // Step 67 creates TaskList with an identity primary key. Task is required and
                    // Code is optional.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE Table TaskList (\r\n    [ID] Integer Not NULL PRIMARY KEY  IDENTITY(1, 1),\r\n\t[Task] nvarchar(128) Not NULL,\r\n    [Code] nvarchar(128) NULL)");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='68' where keyname= N'Ver';");
                }
                else if (s1 == 66.ToString())
                {
                    // Step 66 inserts OrderPriceReadonly switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPriceReadonly') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPriceReadonly','0','开单价格只读');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='67' where keyname= N'Ver';");
                }
                else if (s1 == 65.ToString())
                {
                    // Step 65 inserts PrinterNet with an empty value. Steps 68 and 69 later turn
                    // that value into '0' or '1'.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'PrinterNet') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('PrinterNet','','打印机(网络)');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='66' where keyname= N'Ver';");
                }
                else if (s1 == 64.ToString())
                {
                    // Step 64 inserts OrderPickupOrderBy2 with an empty value.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupOrderBy2') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupOrderBy2','','提货单排序');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='65' where keyname= N'Ver';");
                }
                else if (s1 == 63.ToString())
                {
                    // Step 63 inserts InventoryMoreinfo2 switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'InventoryMoreinfo2') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('InventoryMoreinfo2','0','仓库盘点-尺寸/重量');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='64' where keyname= N'Ver';");
                }
                else if (s1 == 62.ToString())
                {
                    // Step 62 declares ProductionRecord.PalletQty as float, the same type the step
                    // 37 CREATE gives it.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table ProductionRecord ALTER COLUMN PalletQty float;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='63' where keyname= N'Ver';");
                }
                else if (s1 == 61.ToString())
                {
                    // Step 61 deletes four settings outright. Their stored values are lost, and
                    // any lookup of these keys afterwards finds no row.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "delete from configWeb where keyname= 'EnableStockName';");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "delete from configWeb where keyname= 'InventoryDefaultAddStock';");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "delete from configWeb where keyname= 'InventoryEnableStatistics';");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "delete from configWeb where keyname= 'OrderPickupEnableAutoSaveClientInfo';");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='62' where keyname= N'Ver';");
                }
                else if (s1 == 60.ToString())
                {
                    // Step 60 inserts InventoryEnableStockNameStyle2 switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'InventoryEnableStockNameStyle2') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('InventoryEnableStockNameStyle2','0','仓库盘点-启用库位盘点');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='61' where keyname= N'Ver';");
                }
                else if (s1 == 59.ToString())
                {
                    // Step 59 adds a nullable int PaymentDays to SalesRecord.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [SalesRecord] add [PaymentDays] [int] NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='60' where keyname= N'Ver';");
                }
                else if (s1 == 58.ToString())
                {
                    // Step 58 makes sure StockZoneName has a row with StockZoneID 1, the value
                    // step 17 set as the default for StockName.StockZoneID. The INSERT does not
                    // set the ID itself. The new row takes the next identity value, which is 1
                    // only on a table that has never issued an identity value.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from [StockZoneName] where StockZoneID= 1) INSERT INTO [StockZoneName] ([StockZoneName]) VALUES ('A')");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='59' where keyname= N'Ver';");
                }
                else if (s1 == 57.ToString())
                {
                    // Step 57 adds Colorvalue to Options with a default. The column is nullable
                    // and no WITH VALUES is given, so existing rows get NULL, and the next line
                    // writes the same value into them. That update has no WHERE clause; directly
                    // after the ADD every row holds NULL, so in effect it only replaces NULLs.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [Options] add [Colorvalue] nvarchar(128) DEFAULT '#33A1FF';");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update [Options] set [Colorvalue] = '#33A1FF';");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='58' where keyname= N'Ver';");
                }
                else if (s1 == 56.ToString())
                {
                    // Step 56 creates Settlements. SalesRecord and ProductionRecord received their
                    // SettlementID columns in step 49, before this table existed, and no foreign
                    // key connects them to it.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [Settlements](\r\n\t[SettlementID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[SettlementDate] [datetime] NULL,\r\n\t[OrderTotal] [money] NULL,\r\n\t[Received] [money] NULL,\r\n\t[Commission] [money] NULL,\r\n\t[Arrears] [money] NULL,\r\n\t[RemindDate] [datetime] NULL,\r\n\t[SalesRecordIDs] [nvarchar](max) NULL,\r\n\t[Remark] [nvarchar](300) NULL,\r\n\t[SettlementEmployeeID] [int] NULL,\r\n\t[SettlementEmployeeName] [nvarchar](300) NULL,\r\n\t[EmployeeID] [int] NULL,\r\n\t[EmployeeName] [nvarchar](300) NULL,\r\n\t[ModifyDate] [datetime] NULL,\r\n    [OrderType] nvarchar(100) NULL,\r\n CONSTRAINT [PK_Settlements] PRIMARY KEY CLUSTERED\r\n(\r\n\t[SettlementID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='57' where keyname= N'Ver';");
                }
                else if (s1 == 55.ToString()) MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='56' where keyname= N'Ver';");
                else if (s1 == 54.ToString())
                {
                    // Step 54 adds Remark2 to SalesRecord as nvarchar(900).
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [SalesRecord] add Remark2 nvarchar(900);");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='55' where keyname= N'Ver';");
                }
                else if (s1 == 53.ToString())
                {
                    // Step 53 inserts OrderPickupScanBarcodeAddOnePack switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupScanBarcodeAddOnePack') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupScanBarcodeAddOnePack','0','提货扫描条码叠加中包数，中包数正确自动确认单行提货');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='54' where keyname= N'Ver';");
                }
                else if (s1 == 52.ToString())
                {
                    // Step 52 inserts OrderPickupHideBarcode switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupHideBarcode') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupHideBarcode','0','提货界面隐藏条码');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='53' where keyname= N'Ver';");
                }
                else if (s1 == 51.ToString())
                {
                    // Step 51 adds a nullable Sort text column to the Options table created in
                    // step 38.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [Options] add [Sort] [nvarchar](100) NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='52' where keyname= N'Ver';");
                }
                else if (s1 == 50.ToString())
                {
                    // Step 50 inserts two home page flags: EnableHomeTASK starts on ('1') and
                    // EnableHomeDIY starts off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'EnableHomeDIY') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('EnableHomeDIY','0','启用首页自定义快捷按钮');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'EnableHomeTASK') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('EnableHomeTASK','1','启用首页任务列表');");
                    // Deletes the Options rows whose type equals the text in the filter, which is
                    // the type step 38 gave its three seeded rows. Rows added later under that
                    // same type are deleted as well.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "delete from [Options] where [type]='生产状态';");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='51' where keyname= N'Ver';");
                }
                else if (s1 == 49.ToString())
                {
                    // Step 49 gives sales and production records a nullable int SettlementID. The
                    // Settlements table itself is created later, in step 56.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [SalesRecord] add [SettlementID] [int] NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [ProductionRecord] add [SettlementID] [int] NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='50' where keyname= N'Ver';");
                }
                else if (s1 == 48.ToString())
                {
                    // Step 48 adds a nullable ShipDate to ProductionRecord.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [ProductionRecord] add [ShipDate] [datetime] NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='49' where keyname= N'Ver';");
                }
                else if (s1 == 47.ToString())
                {
                    // Step 47 inserts Use3SerialFacturaID switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'Use3SerialFacturaID') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('Use3SerialFacturaID','0','启用两套发票V.P./V.O.');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='48' where keyname= N'Ver';");
                }
                else if (s1 == 46.ToString())
                {
                    // Step 46 widens Remark from nvarchar(300) to nvarchar(900) on the four record
                    // tables created in step 37. Widening keeps every existing value as it is.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table SalesRecord ALTER COLUMN Remark nvarchar(900);");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table DailyCheckoutRecord ALTER COLUMN Remark nvarchar(900);");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table ProductionRecord ALTER COLUMN Remark nvarchar(900);");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "ALTER  table FeePaymentRecord ALTER COLUMN Remark nvarchar(900);");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='47' where keyname= N'Ver';");
                }
                else if (s1 == 45.ToString())
                {
                    // Step 45 adds two nullable text columns, Pallet and PickingMen, to
                    // SalesRecord.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [SalesRecord] add [Pallet] [nvarchar](100) NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [SalesRecord] add [PickingMen] [nvarchar](100) NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='46' where keyname= N'Ver';");
                }
                else if (s1 == 44.ToString())
                {
                    // Step 44 adds a nullable ShipDate to SalesRecord.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [SalesRecord] add [ShipDate] [datetime] NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='45' where keyname= N'Ver';");
                }
                else if (s1 == 43.ToString())
                {
                    // Step 43 inserts InventoryMoreinfo switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'InventoryMoreinfo') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('InventoryMoreinfo','0','仓库盘点-更多信息');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='44' where keyname= N'Ver';");
                }
                else if (s1 == 42.ToString()) MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='43' where keyname= N'Ver';");
                else if (s1 == 41.ToString())
                {
                    // Step 41 inserts InventoryEnableSimpleStockName switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'InventoryEnableSimpleStockName') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('InventoryEnableSimpleStockName','0','仓库盘点-启用简化单一库位管理');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='42' where keyname= N'Ver';");
                }
                else if (s1 == 40.ToString())
                {
                    // Step 40 adds CustomerID2 to ProductionRecord as nvarchar(300), alongside the
                    // existing int CustomerID.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [ProductionRecord] add [CustomerID2] [nvarchar](300) NULL;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='41' where keyname= N'Ver';");
                }
                else if (s1 == 39.ToString())
                {
                    // Step 39 adds a Review bit to the four record tables. Each column is nullable
                    // with DEFAULT 0, so existing rows get NULL and only later inserts that leave
                    // Review out get 0. No backfill follows.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [DailyCheckoutRecord] add [Review] bit DEFAULT 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [ProductionRecord] add [Review] bit DEFAULT 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [FeePaymentRecord] add [Review] bit DEFAULT 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [SalesRecord] add [Review] bit DEFAULT 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='40' where keyname= N'Ver';");
                }
                else if (s1 == 38.ToString())
                {
                    // Step 38 creates Options with an identity primary key. Its Options and type
                    // columns are nullable text.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [Options](\r\n\t[OptionID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[Options] [nvarchar](300) ,\r\n\t[type] [nvarchar](300),\r\n CONSTRAINT [PK_Options] PRIMARY KEY CLUSTERED\r\n(\r\n\t[OptionID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");
                    // Seeds three Options rows in one batch, all with the same type text. Step 50
                    // later deletes every row of that type.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "INSERT INTO [Options] ([Options],[type]) VALUES ('已配好','生产状态');\r\nINSERT INTO [Options] ([Options],[type]) VALUES ('加急','生产状态');\r\nINSERT INTO [Options] ([Options],[type]) VALUES ('预付','生产状态');");

                    // Step 37 added these three Config columns as nullable with DEFAULT 0, which
                    // left existing Config rows NULL. These updates turn those NULLs into 0. They
                    // depend on step 37 having run first, and the version order ensures that it
                    // has.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update [Config] set ProductionRecord=0 where ProductionRecord is null;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update [Config] set FeePaymentRecord=0 where FeePaymentRecord is null;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update [Config] set SalesRecord=0 where SalesRecord is null;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='39' where keyname= N'Ver';");
                }
                else if (s1 == 37.ToString())
                {
                    // Step 37 adds three int columns to Config, whose old rows step 38 fills in.
                    // It then creates the four record tables that many later steps extend.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [Config] add [ProductionRecord] int DEFAULT 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [Config] add [FeePaymentRecord] int DEFAULT 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [Config] add [SalesRecord] int DEFAULT 0;");

                    // DailyCheckoutRecord starts with nullable money amounts. Review (step 39),
                    // OrderType (steps 89 and 97) and the wider Remark (step 46) are added later.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [DailyCheckoutRecord](\r\n\t[RecordID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[CheckoutDate] [datetime] NULL,\r\n\t[CheckoutYesterday] [money] NULL,\r\n\t[Food] [money] NULL,\r\n\t[Gas] [money] NULL,\r\n\t[Tools] [money] NULL,\r\n\t[Others] [money] NULL,\r\n\t[Purchase] [money] NULL,\r\n\t[Orders] [money] NULL,\r\n\t[Remaining] [money] NULL,\r\n\t[TurnIn] [money] NULL,\r\n\t[Adjustment]  [money] NULL,\r\n\t[Remark] [nvarchar](300) NULL,\r\n\t[EmployeeID] [int] NULL,\r\n\t[EmployeeName] [nvarchar](300) NULL,\r\n\t[ModifyDate] [datetime] NULL,\r\n CONSTRAINT [PK_DailyCheckoutRecord] PRIMARY KEY CLUSTERED\r\n(\r\n\t[RecordID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");

                    // Later steps add Review, CustomerID2, ShipDate and SettlementID to
                    // ProductionRecord and widen its Remark. Step 76 copies the resulting layout
                    // into ProductionRecord2 and ProductionRecord3.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [ProductionRecord](\r\n\t[RecordID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[ProductionStatus] [nvarchar](100) NULL,\r\n\t[ShipID] [nvarchar](100) NULL,\r\n\t[OrderID] [nvarchar](100) NULL,\r\n\t[OrderDate] [datetime] NULL,\r\n\t[CustomerID] [int] NULL,\r\n\t[CustomerName] [nvarchar](255) NULL,\r\n\t[ContactName] [nvarchar](255) NULL,\r\n\t[OrderTotal] [money] NULL,\r\n\t[SalesmanID] [int] NULL,\r\n\t[Salesman] [nvarchar](300) NULL,\r\n\t[Remark] [nvarchar](300) NULL,\r\n\t[Discount] [real] NULL,\r\n\t[PrintDate] [datetime] NULL,\r\n\t[DistributionDate] [datetime] NULL,\r\n\t[ReviewDate] [datetime] NULL,\r\n\t[DeliveredDate] [datetime] NULL,\r\n\t[PalletQty] [float] NULL,\r\n\t[ShipOrderTotal] [money] NULL,\r\n\t[DaysDifference] [int] NULL,\r\n\t[OrderTotalDifference] [money] NULL,\r\n\t[CompletionRate] [real] NULL,\r\n\t[WarningLine] [nvarchar](100) NULL,\r\n\t[EmployeeID] [int] NULL,\r\n\t[EmployeeName] [nvarchar](300) NULL,\r\n\t[ModifyDate] [datetime] NULL,\r\n CONSTRAINT [PK_ProductionRecord] PRIMARY KEY CLUSTERED\r\n(\r\n\t[RecordID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");

                    // FeePaymentRecord starts with Customs as text and OrderID as int. Steps 129
                    // and 74 change those types, and step 131 recomputes OrderTotal from
                    // ExcludingTax, Tax, CustomsDuty, Customs and OtherFee.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE  [FeePaymentRecord](\r\n\t[PayID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[OrderDate] [datetime] NULL,\r\n\t[CustomerID] [int] NULL,\r\n\t[CustomerName] [nvarchar](255) NULL,\r\n\t[OrderID] [int] NULL,\r\n\t[ExcludingTax] [money] NULL,\r\n\t[Tax] [money] NULL,\r\n\t[CustomsDuty] [money] NULL,\r\n\t[Customs] [nvarchar](100) NULL,\r\n\t[OtherFee] [money] NULL,\r\n\t[OrderTotal] [money] NULL,\r\n\t[OrderType] [nvarchar](100) NULL,\r\n\t[PaymentType] [nvarchar](100) NULL,\r\n\t[PaymentStatus] [nvarchar](100) NULL,\r\n\t[CheckNumber] [nvarchar](100) NULL,\r\n\t[PaymentDate] [datetime] NULL,\r\n\t[EmployeeID] [int] NULL,\r\n\t[EmployeeName] [nvarchar](300) NULL,\r\n\t[Remark] [nvarchar](300) NULL,\r\n\t[ModifyDate] [datetime] NULL,\r\n CONSTRAINT [PK_FeePaymentRecord] PRIMARY KEY CLUSTERED\r\n(\r\n\t[PayID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");

                    // Later steps add Review, ShipDate, Pallet, PickingMen, SettlementID, Remark2
                    // and PaymentDays to SalesRecord and widen its Remark.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [SalesRecord](\r\n\t[RecordID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[OrderDate] [datetime] NULL,\r\n\t[CustomerID] [int] NULL,\r\n\t[CustomerName] [nvarchar](255) NULL,\r\n\t[OrderID] [int] NULL,\r\n\t[AlbID] [int] NULL,\r\n\t[facID] [int] NULL,\r\n\t[Discount] [float] NULL,\r\n\t[ExcludingTax] [money] NULL,\r\n\t[Tax] [money] NULL,\r\n\t[OrderTotal] [money] NULL,\r\n\t[OrderType] [nvarchar](100) NULL,\r\n\t[PaymentType] [nvarchar](100) NULL,\r\n\t[CheckStatus] [nvarchar](100) NULL,\r\n\t[CommissionRate] [float] NULL,\r\n\t[Commission] [money] NULL,\r\n\t[CommissionSettlementDate] [datetime] NULL,\r\n\t[CheckReceivedDate] [datetime] NULL,\r\n\t[CheckNumber] [nvarchar](100) NULL,\r\n\t[CheckDueDate] [datetime] NULL,\r\n\t[CheckDepositInbankDate] [datetime] NULL,\r\n\t[PaymentDate] [datetime] NULL,\r\n\t[PaymentStatus] [nvarchar](100) NULL,\r\n\t[EmployeeID] [int] NULL,\r\n\t[EmployeeName] [nvarchar](300) NULL,\r\n\t[Salesman] [nvarchar](300) NULL,\r\n\t[CheckCashingMortgage] [nvarchar](100) NULL,\r\n\t[Remark] [nvarchar](300) NULL,\r\n\t[CheckCashingMortgage2] [nvarchar](100) NULL,\r\n\t[SalesmanID] [int] NULL,\r\n\t[ModifyDate] [datetime] NULL,\r\n CONSTRAINT [PK_SalesRecord] PRIMARY KEY CLUSTERED\r\n(\r\n\t[RecordID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='38' where keyname= N'Ver';");
                }
                else if (s1 == 36.ToString())
                {
                    // Step 36 inserts EnableLockOrders switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'EnableLockOrders') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('EnableLockOrders','0','启用单据锁定');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='37' where keyname= N'Ver';");
                }
                else if (s1 == 34.ToString() || s1 == 35.ToString()) MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='36' where keyname= N'Ver';");
                else if (s1 == 33.ToString())
                {
                    // Step 33 inserts EnableCamaraScanBarcode switched on ('1').
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'EnableCamaraScanBarcode') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('EnableCamaraScanBarcode','1','启用相机扫描条码');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='34' where keyname= N'Ver';");
                }
                else if (s1 == 32.ToString())
                {
                    // Step 32 seeds four colour rows into TagColor, the table created in step 31.
                    // Each insert is guarded by its Colorname, so a name that already exists is
                    // not added again.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from TagColor where Colorname='红')  INSERT INTO [TagColor] (Colorname,Colorvalue) VALUES ('红','#ff0000')");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from TagColor where Colorname='蓝')  INSERT INTO [TagColor] (Colorname,Colorvalue) VALUES ('蓝','#0080ff')");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from TagColor where Colorname='黄')  INSERT INTO [TagColor] (Colorname,Colorvalue) VALUES ('黄','#ffff00')");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from TagColor where Colorname='绿')  INSERT INTO [TagColor] (Colorname,Colorvalue) VALUES ('绿','#00ff40')");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='33' where keyname= N'Ver';");
                }
                else if (s1 == 31.ToString())
                {
                    // Step 31 creates TagColor. Both Colorname and Colorvalue are NOT NULL.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE Table TagColor (\r\n    [ColorID] Integer Not NULL PRIMARY KEY  IDENTITY(1, 1),\r\n\t[Colorname] nvarchar(128) Not NULL,\r\n    [Colorvalue] nvarchar(128) Not NULL);");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='32' where keyname= N'Ver';");
                }
                else if (s1 == 30.ToString())
                {
                    // Step 30 inserts OrderNewWithPhotoEnable switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderNewWithPhotoEnable') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderNewWithPhotoEnable','0','启用图片点货（测试版）');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='31' where keyname= N'Ver';");
                }
                else if (s1 == 29.ToString())
                {
                    // Step 29 sets SupplierID to 1 on every product whose SupplierID is NULL.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "UPDATE Products set [SupplierID]=1 where [SupplierID] is null");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='30' where keyname= N'Ver';");
                }
                else if (s1 == 28.ToString())
                {
                    // Step 28 inserts InventoryEnablePrice2 switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'InventoryEnablePrice2') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('InventoryEnablePrice2','0','仓库盘点-启用价格2');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='29' where keyname= N'Ver';");
                }
                else if (s1 == 27.ToString())
                {
                    // Step 27 adds three text columns to Orders in a single ALTER statement, so
                    // the three are added together or not at all.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table Orders add [ShipType] nvarchar(128)  NULL,\r\n[PaymentType] nvarchar(128)  NULL\r\n, [ticketInfo] nvarchar(500)");
                    // Uses the same single-statement form for three [Order Details] columns.
                    // PrnQty is numeric(18,2) with DEFAULT 0, and like the other nullable columns
                    // with a default in this method, it is NULL on lines that already exist.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [Order Details] add [Remark] nvarchar(300)  NULL, [Action] nvarchar(300)  NULL, [PrnQty] numeric(18, 2) DEFAULT 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='28' where keyname= N'Ver';");
                }
                else if (s1 == 26.ToString())
                {
                    // Step 26 seeds the receipt header and footer texts under T- keys with the
                    // values written here. Each text is inserted only where its key is missing.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'T-CompanyName') INSERT INTO configWeb (keyname, kevalue, Descr) VALUES ('T-CompanyName','RESTAURANTE','店名');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'T-CompanyName2') INSERT INTO configWeb (keyname, kevalue, Descr) VALUES ('T-CompanyName2','福','店名II');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'T-TaxNumber') INSERT INTO configWeb (keyname, kevalue, Descr) VALUES ('T-TaxNumber','TaxNumber','税号');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'T-TaxNumberStr') INSERT INTO configWeb (keyname, kevalue, Descr) VALUES ('T-TaxNumberStr','NIF:','税号前缀');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'T-Address') INSERT INTO configWeb (keyname, kevalue, Descr) VALUES ('T-Address','Address','地址');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'T-City') INSERT INTO configWeb (keyname, kevalue, Descr) VALUES ('T-City','City','城市');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'T-Region') INSERT INTO configWeb (keyname, kevalue, Descr) VALUES ('T-Region','Region','地区');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'T-PostalCode') INSERT INTO configWeb (keyname, kevalue, Descr) VALUES ('T-PostalCode','PostalCode','邮编');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'T-foot_txt') INSERT INTO configWeb (keyname, kevalue, Descr) VALUES ('T-foot_txt','foot_txt','票脚');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'T-foot_txt2') INSERT INTO configWeb (keyname, kevalue, Descr) VALUES ('T-foot_txt2','foot_txt2','票脚2');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'T-foot_txt3') INSERT INTO configWeb (keyname, kevalue, Descr) VALUES ('T-foot_txt3','foot_txt3','票脚3');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'T-Phone') INSERT INTO configWeb (keyname, kevalue, Descr) VALUES ('T-Phone','Phone','电话');");

                    // The two printer settings that follow use the same guarded insert, each
                    // stored as a single text value.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'Printer') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('Printer','printer.example:9100:48','打印机(小票)');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'PrinterA4') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('PrinterA4','printer.example:9100:48','打印机(A4)');");


                    // PrintTicketOnlyFirstPart and PrintTicketOnlyLastPart both start at '0'.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'PrintTicketOnlyFirstPart') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('PrintTicketOnlyFirstPart','0','帐单只打印*号前的文字');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'PrintTicketOnlyLastPart') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('PrintTicketOnlyLastPart','0','帐单只打印*号后的文字');");
                    // This insert has no existence check, so each time it runs it adds another
                    // PrintEnable row. The version write that follows moves Ver to 27, so the loop
                    // does not return to this step.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('PrintEnable','0','打印');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='27' where keyname= N'Ver';");
                }
                else if (s1 == 25.ToString())
                {
                    // Step 25 creates Cart_done with the same columns as Cart_log from step 24 and
                    // no primary key constraint.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [Cart_done](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[OrderID] [int]   NOT NULL,\r\n\t[CartID] [int]   NOT NULL,\r\n\t[Cartname] [nvarchar](128) NOT NULL,\r\n\t[CartStatus] [nvarchar](128) NULL)");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='26' where keyname= N'Ver';");
                }
                else if (s1 == 24.ToString())
                {
                    // Step 24 creates Cart_log. OrderID, CartID and Cartname are required on every
                    // row.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [Cart_log](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[OrderID] [int]   NOT NULL,\r\n\t[CartID] [int]   NOT NULL,\r\n\t[Cartname] [nvarchar](128) NOT NULL,\r\n\t[CartStatus] [nvarchar](128) NULL)");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='25' where keyname= N'Ver';");
                }
                else if (s1 == 23.ToString())
                {
                    // Step 23 inserts MobileEnableOnePage switched on ('1').
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'MobileEnableOnePage') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('MobileEnableOnePage','1','移动设备启用一页跳转，不新开窗口');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='24' where keyname= N'Ver';");
                }
                else if (s1 == 22.ToString())
                {
                    // Step 22 creates Cart with an identity primary key, CartID.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE Table Cart (\r\n    [CartID] Integer Not NULL PRIMARY KEY  IDENTITY(1, 1),\r\n\t[Cartname] nvarchar(128) Not NULL,\r\n    [Cartvalue]nvarchar(max) NULL);");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='23' where keyname= N'Ver';");
                }
                else if (s1 == 21.ToString()) MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='22' where keyname= N'Ver';");
                else if (s1 == 20.ToString())
                {
                    // Step 20 renames the three settings that steps 14/15 inserted. Each UPDATE
                    // changes keyname from the es-prefixed form to an es-suffixed form and
                    // rewrites Descr, but keeps kevalue, so a unit label entered earlier survives
                    // under the new key. The three updates are sent as one batch. A key that is
                    // already missing simply matches no row.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set keyname= 'StrQuantityes',Descr='默认单位表述(ES)：件 pieza'  where keyname= 'esStrQuantity';\r\n                        update configWeb set keyname= 'StrQuantityPerUnites',Descr='第二单位表述(ES)：包 caja'  where keyname= 'esStrQuantityPerUnit';\r\n                        update configWeb set keyname= 'StrQuantityPerUnit2ndes',Descr='第三单位表述(ES)：箱 bulto'  where keyname= 'esStrQuantityPerUnit2nd';\r\n                        ");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='21' where keyname= N'Ver';");
                }
                else if (s1 == 19.ToString())
                {
                    // Step 19 moves Stock rows whose StockId is 0 to the location with the lowest
                    // id in StockName, as step 0 also does. If StockName has no rows, the subquery
                    // yields NULL and those Stock rows get a NULL StockId.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update Stock set StockId=(SELECT   TOP (1) id\r\n                     FROM      StockName\r\n                     ORDER BY id) where StockId=0");
                    // The same step inserts OrderPickupEnableStockZone switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupEnableStockZone') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupEnableStockZone','0','启用区位');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='20' where keyname= N'Ver';");
                }
                else if (s1 == 18.ToString())
                {
                    // Step 18 inserts OrderPickupEnableBoxing switched on. Step 119 later changes
                    // only its description.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupEnableBoxing') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupEnableBoxing','1','启用拆箱');");
                    // OrderPickupOrderBy holds an ORDER BY list as text. It sorts by characters 7
                    // to 8 of stock_ID, then characters 3 to 6, then the summed units. For the
                    // location code 'AA0123B5', SUBSTRING(...,7,2) gives 'B5' and
                    // SUBSTRING(...,3,4) gives '0123'. The last term is the alias text that step
                    // 113 replaces with Stock.StockId.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupOrderBy') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupOrderBy','SUBSTRING (StockName.stock_ID,7,2),SUBSTRING (StockName.stock_ID,3,4),SUM(Stock.Units) ,库位ID','提取库位排序');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='19' where keyname= N'Ver';");
                }
                else if (s1 == 17.ToString())
                {
                    // Step 17 creates StockZoneName. NOT FOR REPLICATION on the identity lets
                    // replication agents insert rows with explicit IDs without moving the identity
                    // counter on.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [StockZoneName](\r\n\t[StockZoneID] [int] IDENTITY(1,1) NOT FOR REPLICATION NOT NULL,\r\n\t[StockZoneName] [varchar](200) NOT NULL,\r\n CONSTRAINT [PK_StockZoneName] PRIMARY KEY CLUSTERED\r\n(\r\n\t[StockZoneID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");
                    // Adds StockZoneID to StockName as a nullable int with DEFAULT 1. Existing
                    // locations get NULL and new ones get 1. Step 58 later inserts a zone row for
                    // ID 1.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [StockName] add [StockZoneID] int DEFAULT 1;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='18' where keyname= N'Ver';");
                }
                else if (s1 == 16.ToString())
                {
                    // Step 16 adds webaut to Config. The next line then sets it for existing rows:
                    // 1 where UserPW holds a value, 0 where UserPW is NULL.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [Config] add [webaut] bit DEFAULT 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update [Config] set [webaut]=1 where UserPW is not null;update [Config] set [webaut]=0 where UserPW is  null");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='17' where keyname= N'Ver';");
                }
                else if (s1 == 14.ToString() || s1 == 15.ToString())
                {
                    // Steps 14 and 15 insert three Spanish unit labels under es-prefixed keys.
                    // Step 20 later renames those keys.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'esStrQuantity') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('esStrQuantity','Pieza','默认单位表述：件 pieza');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'esStrQuantityPerUnit') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('esStrQuantityPerUnit','Caja','第二单位表述：包 caja');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'esStrQuantityPerUnit2nd') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('esStrQuantityPerUnit2nd','Bulto','第三单位表述：箱 bulto');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='16' where keyname= N'Ver';");
                }
                else if (s1 == 13.ToString())
                {
                    // Step 13 inserts the default unit labels under the StrQuantity keys, plus
                    // EnableStockAvailable switched on ('1').
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'StrQuantity') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('StrQuantity','件','默认单位表述：件 pieza');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'StrQuantityPerUnit') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('StrQuantityPerUnit','包','第二单位表述：包 caja');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'StrQuantityPerUnit2nd') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('StrQuantityPerUnit2nd','箱','第三单位表述：箱 bulto');");

                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'EnableStockAvailable') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('EnableStockAvailable','1','检查可用库存');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='14' where keyname= N'Ver';");
                }
                else if (s1 == 12.ToString())
                {
                    // Step 12 inserts two pickup flags, both switched on.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupEnableForceQty') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupEnableForceQty','1','提货启用强制提货');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupEnableStockName') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupEnableStockName','1','提货启用库位');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='13' where keyname= N'Ver';");
                }
                else if (s1 == 11.ToString())
                {
                    // Step 11 inserts InventoryEnableQuantityPerUnit switched off.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'InventoryEnableQuantityPerUnit') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('InventoryEnableQuantityPerUnit','0','仓库盘点-启用包');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='12' where keyname= N'Ver';");
                }
                else if (s1 == 10.ToString())
                {
                    // Step 10 inserts two autofill flags, both switched on.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupAutoFillBarcode') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupAutoFillBarcode','1','提货条码自动填充');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= 'OrderPickupAutoFillStockName') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('OrderPickupAutoFillStockName','1','提货库位自动填充');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='11' where keyname= N'Ver';");
                }
                else if (s1 == 9.ToString())
                {
                    // Step 9 creates TransExpenseList with a clustered primary key on its identity
                    // ID.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [TransExpenseList](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[OrderID] [int] NULL,\r\n\t[EmployeeID] [int] NULL,\r\n\t[TransExpenseItemID] [int] NULL,\r\n\t[Date] [datetime] NULL,\r\n\t[Value] [money] NULL,\r\n\t[Quantity] [int] NULL,\r\n\t[Remark] [nvarchar](50) NULL,\r\n\t[Model] [nvarchar](50) NULL,\r\n CONSTRAINT [PK_TransExpenseList] PRIMARY KEY CLUSTERED\r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='10' where keyname= N'Ver';");
                }
                else if (s1 == 6.ToString() || s1 == 7.ToString() || s1 == 8.ToString()) MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='9' where keyname= N'Ver';");
                else if (s1 == 5.ToString())
                {
                    // Step 5 creates three finance tables in order: FinancialList,
                    // TransExpenseList and TransExpenseItem. Each has an identity ID as its
                    // clustered primary key. The tables are linked only by a column name
                    // (TransExpenseItemID); no foreign keys are declared.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [FinancialList](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[OrderID] [int] NULL,\r\n\t[SupplierID] [int] NULL,\r\n\t[EmployeeID] [int] NULL,\r\n\t[TransExpenseItemID] [int] NULL,\r\n\t[Date] [datetime] NULL,\r\n\t[Value] [money] NULL,\r\n\t[Remark] [nvarchar](50) NULL,\r\n\t[Model] [nvarchar](50) NULL,\r\n\t[PickUpOrderID] [int] NULL,\r\n\t[Quantity] [float] NULL,\r\n CONSTRAINT [PK_FinancialList] PRIMARY KEY CLUSTERED\r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [TransExpenseList](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[OrderID] [int] NULL,\r\n\t[EmployeeID] [int] NULL,\r\n\t[TransExpenseItemID] [int] NULL,\r\n\t[Date] [datetime] NULL,\r\n\t[Value] [money] NULL,\r\n\t[Quantity] [int] NULL,\r\n\t[Remark] [nvarchar](50) NULL,\r\n\t[Model] [nvarchar](50) NULL,\r\n CONSTRAINT [PK_TransExpenseList] PRIMARY KEY CLUSTERED\r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [TransExpenseItem](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[Project] [nvarchar](50) NULL,\r\n\t[Model] [nvarchar](50) NULL,\r\n\t[Value] [money] NULL,\r\n\t[Remark] [nvarchar](50) NULL,\r\n\t[condition] [int] NULL,\r\n\t[ModelCnName] [nvarchar](50) NULL,\r\n\t[MinValue] [money] NULL,\r\n\t[MaxValue] [money] NULL,\r\n CONSTRAINT [PK_TransExpenseItem] PRIMARY KEY CLUSTERED\r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='6' where keyname= N'Ver';");
                }
                else if (s1 == 4.ToString())
                {
                    // Step 4 creates AutoSnapshot_log. Its primary key constraint is named
                    // PK_Stock_Bak_log rather than after the table, and anything that refers to
                    // the constraint by name must use that name.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [AutoSnapshot_log](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[SnapDate] [datetime] NULL,\r\n\t[SN] [nvarchar](200) NULL,\r\n CONSTRAINT [PK_Stock_Bak_log] PRIMARY KEY CLUSTERED\r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");
                    // AutoSnapshot stores snapshot rows keyed by an identity ID. supCostType is
                    // already part of this CREATE.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "CREATE TABLE [AutoSnapshot](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[SnapDate] [datetime] NULL,\r\n\t[SupplierID] [int] NULL,\r\n\t[Size] [float] NULL,\r\n\t[Weight] [float] NULL,\r\n\t[Stock] [bigint] NULL,\r\n\t[SN] [nvarchar](200) NULL,\r\n\t[CompanyName] [nvarchar](300) NULL,\r\n\t[supCostType] [int] NULL,\r\n CONSTRAINT [PK_AutoSnapshot] PRIMARY KEY CLUSTERED\r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='5' where keyname= N'Ver';");
                }
                else if (s1 == 3.ToString())
                {
                    // Step 3 adds a size float with DEFAULT 0 to Purchase, Orders and Suppliers.
                    // The columns are nullable, so existing rows get NULL.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table Purchase add size float DEFAULT 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table Orders add size float DEFAULT 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table Suppliers add size float DEFAULT 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='4' where keyname= N'Ver';");
                }
                else if (s1 == 2.ToString())
                {
                    // Step 2 adds supCostType to AutoSnapshot with DEFAULT 0.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table AutoSnapshot add supCostType int DEFAULT 0;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='3' where keyname= N'Ver';");
                }
                else if (s1 == 1.ToString())
                {
                    // Step 1 adds the four dimension columns to [Purchase Details] in one ALTER,
                    // matching what step 0 added to Products and [Order Details].
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [Purchase Details] add\r\n        length float DEFAULT 0,\r\n        width float DEFAULT 0,\r\n        height float DEFAULT 0,\r\n        weight float DEFAULT 0\r\n;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='2' where keyname= N'Ver';");
                }
                else if (s1 == 0.ToString())
                {
                    // Step 0 is the first step for a database with no usable Ver value. It adds
                    // length, width, height and weight to Products and to [Order Details], with
                    // one ALTER per table. Existing rows get NULL in the new columns.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table Products add\r\n        length float DEFAULT 0,\r\n        width float DEFAULT 0,\r\n        height float DEFAULT 0,\r\n        weight float DEFAULT 0\r\n;");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "alter table [Order Details] add\r\n        length float DEFAULT 0,\r\n        width float DEFAULT 0,\r\n        height float DEFAULT 0,\r\n        weight float DEFAULT 0\r\n;");

                    // Inserts one Stock row for each product whose UnitsInStock differs from the
                    // sum of its Stock.Units, holding the difference, so afterwards the Stock rows
                    // add up to UnitsInStock. For example, UnitsInStock 50 with Stock rows summing
                    // to 30 inserts 20. A product with no Stock rows has a NULL sum, treated as 0,
                    // so 50 is inserted, and a difference of 0 is dropped by HAVING. The row uses
                    // the product's lowest existing StockId, or else the lowest StockName id. If
                    // StockName is empty, the CROSS JOIN yields no rows and nothing is inserted.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "INSERT INTO Stock (SaveId,StockId,ProductID,Units,Remark,[Date],Employee)  (\r\nSELECT   8888 AS SaveId, CASE WHEN MIN(Stock.StockId) IS NULL THEN derivedtbl_1.id ELSE MIN(Stock.StockId) END AS StockId2,\r\n                Products.ProductID, Products.UnitsInStock - CASE WHEN (SUM(Stock.Units) IS NULL) THEN 0 ELSE SUM(Stock.Units)\r\n                END AS StockUnits, 'INVENT' AS remark, GETDATE() AS Expr1, '1 admin' AS Employee\r\nFROM      Products LEFT OUTER JOIN\r\n                Stock ON Products.ProductID = Stock.ProductID CROSS JOIN\r\n                    (SELECT   TOP (1) id\r\n                     FROM      StockName\r\n                     ORDER BY id) AS derivedtbl_1\r\nGROUP BY Products.ProductID, Products.UnitsInStock, derivedtbl_1.id\r\nHAVING   (Products.UnitsInStock - CASE WHEN (SUM(Stock.Units) IS NULL) THEN 0 ELSE SUM(Stock.Units) END <> 0)\r\n)");
                    // Moves every Stock row with StockId 0 to the lowest StockName id. This
                    // includes rows the insert above just created, since a product's lowest
                    // existing StockId can itself be 0.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update Stock set StockId=(SELECT   TOP (1) id\r\n                     FROM      StockName\r\n                     ORDER BY id) where StockId=0");

                    // Creates the Ver row if it is missing, and the next line sets it to 1. This
                    // is where a fresh database first gets a version, so the loop's re-read finds
                    // '1'.
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "if not exists(select * from configWeb where keyname= N'Ver') INSERT INTO configWeb (keyname,kevalue,Descr) VALUES ('Ver','1','版本');");
                    MsSQL.SQL_quiry瞬态(fsql, connectionString, "update configWeb set kevalue='1' where keyname= N'Ver'");
                }

                // Re-reads Ver after every step. This value, not s1, drives the next while test
                // and the next branch choice, so the version a branch wrote decides the next pass.
                s = MsSQL.SQL_quiry瞬态(fsql, connectionString, "select kevalue from configWeb where keyname= N'Ver'");
                // At this point a non-numeric value becomes "1" rather than "0", so this fallback
                // never sends the loop back into step 0 and its Stock inserts during this call.
                // The loop carries on with step 1.
                if (!Tools.IsNumeric(s, false)) s = "1";
            }


            // Runs once, after the loop has brought Ver up to dbver. reloadCfg comes from the
            // statically imported ConfigWeb. Calling it here means it runs against the finished
            // schema and the settings the steps above inserted, renamed or deleted.
            reloadCfg();
        }
    }
}
