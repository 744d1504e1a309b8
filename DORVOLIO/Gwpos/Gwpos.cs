/*
 * Maps tables of a SQL Server database for FreeSql: trading partners (btype), products (ptype),
 * price types, and per-partner and per-product price rows. Every class disables structure sync, so
 * FreeSql uses the existing tables as they are. Each class uses OptIn serialization, so JSON holds
 * only members marked JsonProperty, while the rest are still mapped to columns but left out of
 * JSON. Ptype reaches its Xw_P_PtypePrice row through the Price navigation property.
 */
using System;
using System.Diagnostics;
using Newtonsoft.Json;

namespace Gwpos
{
    [Newtonsoft.Json.JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "btype", DisableSyncStructure = true)]
    public class Btype
    {
        /// <summary>
        /// Only lreq carries JsonProperty, so under OptIn a serialized Btype holds just that field.
        /// The other members are mapped for FreeSql but never written to JSON.
        /// </summary>
        public string btypeid { get; set; }
        public int ROWINDEX { get; set; } = 0;

        public string bfullname { get; set; } = "";

        public string Area { get; set; } = "";

        public string TaxNumber { get; set; } = "";

        public string TelAndAddress { get; set; } = "";

        public string PostCode { get; set; } = "";

        public string city { get; set; } = "";

        public string province { get; set; } = "";

        public string region { get; set; } = "";

        [Newtonsoft.Json.JsonProperty]
        public bool? lreq { get; set; }
    }

    //商品
    [Newtonsoft.Json.JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "ptype", DisableSyncStructure = true)]
    public class Ptype
    {
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "varchar(50)")]
        public string pusercode { get; set; } = "";

        public string pfullname { get; set; } = "";

        public string ptypeid { get; set; } = "";

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "numeric(4,3)")]
        public decimal? iva { get; set; }

        /// <summary>
        /// Backed by a plain field that starts at 0 and is hidden from the debugger view, so only
        /// the property shows while debugging.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "numeric(22,10)")]
        public decimal LastBuyPrice { get => lastBuyPrice; set => lastBuyPrice = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal lastBuyPrice = 0;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "numeric(5,2)")]
        public decimal? discount1 { get; set; }

        /// <summary>
        /// FreeSql navigation bound by the name PTypeId, which is part of Xw_P_PtypePrice's key. It
        /// has no JsonProperty, so it never appears in JSON.
        /// </summary>
        [FreeSql.DataAnnotations.Navigate("PTypeId")]
        public virtual Xw_P_PtypePrice Price { get; set; }
    }

    //价格类型
    [Newtonsoft.Json.JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "xw_P_PriceType", DisableSyncStructure = true)]
    public class Xw_P_PriceType
    {
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "varchar(50)", IsNullable = false, IsPrimary = true)]
        public string PRTypeId { get; set; } = "";
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "varchar(200)", IsNullable = false)]
        public string Comment { get; set; } = "";

        [Newtonsoft.Json.JsonProperty]
        public int IsBaseVis { get; set; } = 0;
        [Newtonsoft.Json.JsonProperty]
        public int IsEdit { get; set; } = 0;
        [Newtonsoft.Json.JsonProperty]
        public int IsSet { get; set; } = 0;
        [Newtonsoft.Json.JsonProperty]
        public int IsSystem { get; set; } = 0;
        [Newtonsoft.Json.JsonProperty]
        public int IsVisible { get; set; } = 0;

        /// <summary>
        /// Ordid, PRDisName and PRName lack JsonProperty, so they stay out of JSON while the int
        /// flags around them are serialized.
        /// </summary>
        public string Ordid { get; set; } = "";
        [Newtonsoft.Json.JsonProperty]
        public int ParRec { get; set; } = 0;
        public string PRDisName { get; set; } = "";

        public string PRName { get; set; } = "";
        [Newtonsoft.Json.JsonProperty]
        public int PRType { get; set; } = 0;

        [Newtonsoft.Json.JsonProperty]
        public int updatetag { get; set; } = 0;
        [Newtonsoft.Json.JsonProperty]
        public int URec { get; set; } = 0;
        [Newtonsoft.Json.JsonProperty]
        public int USonnum { get; set; } = 0;
    }


    //会员价格

    [Newtonsoft.Json.JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "xw_P_PtypeBPrice", DisableSyncStructure = true)]
    public class Xw_P_PtypeBPrice
    {
        /// <summary>
        /// BTypeId and PRTypeId together form the primary key, giving one row per partner and price
        /// type. KeyId is neither part of the key nor serialized.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "varchar(50)", IsPrimary = true, IsNullable = false)]
        public string BTypeId { get; set; } = "";

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "varchar(50)", IsPrimary = true, IsNullable = false)]

        public string PRTypeId { get; set; } = "";
        public string KeyId { get; set; } = "";
    }

    //价格标签
    [Newtonsoft.Json.JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "xw_P_PtypePrice", DisableSyncStructure = true)]
    public class Xw_P_PtypePrice
    {
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "numeric(22,10)")]
        public decimal Price { get => price; set => price = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal price = 0;

        /// <summary>
        /// PTypeId, PRTypeId and UnitID form a three-part primary key, allowing one price per
        /// product, price type and unit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "varchar(50)", IsPrimary = true, IsNullable = false)]
        public string PTypeId { get; set; } = "";   //== 商品编号
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "varchar(50)", IsPrimary = true, IsNullable = false)]
        public string PRTypeId { get; set; } = "";  //== 类型编号


        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "varchar(50)", IsPrimary = true, IsNullable = false)]
        public string UnitID { get; set; } = "";

        public string KeyId { get; set; } = "";

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(InsertValueSql = "0")]
        public DateTime UpDateDt { get; set; }

    }
}
