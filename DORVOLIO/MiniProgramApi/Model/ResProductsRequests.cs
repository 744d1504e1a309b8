/*
 * Describes JSON envelope shapes, each a response with data, code and message. ResProductsRequests
 * nests a menu: RootProducts.data holds goods, a list of categories, each with a foods list of
 * products. PosProductsRequests wraps a paged list of ProductsDto, and PosCategorysRequests wraps
 * a two-level category tree of parents with Childs. The lowercase property names are serialized
 * exactly as written. FreeSql Column attributes on ResAppProduct and Cart mark which members are
 * not stored.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MiniProgramApi.Model
{
    public class ResProductsRequests
    {

        public class RootProducts
        {
            public RootResAppProducts data { set; get; }

            public int code { set; get; }

            public string message { set; get; }

        }

        /// <summary>
        /// OptOut serializes every public member unless it is explicitly ignored, so JsonProperty
        /// here only confirms inclusion.
        /// </summary>
        [JsonObject(MemberSerialization.OptOut)]
        public class RootResAppProducts
        {
            [JsonProperty]
            public List<ResAppCategorys> goods { get; set; }
        }

        [JsonObject(MemberSerialization.OptOut)]
        public class ResAppCategorys
        {
            [JsonProperty]
            public string name { get; set; }
            [JsonProperty]
            public int type { get; set; }
            [JsonProperty]
            public int ptype { get; set; }
            [JsonProperty]
            public List<ResAppProduct> foods { get; set; }
        }

        [JsonObject(MemberSerialization.OptOut)]
        public class ResAppProduct
        {
            /// <summary>
            /// Marked as a FreeSql identity column, so the database generates the value on insert.
            /// </summary>
            [JsonProperty]
            [Column(IsIdentity = true)]
            public int ProductID { set; get; }

            [JsonProperty]
            public string name { get; set; }
            [JsonProperty]
            public decimal price { get; set; }
            [JsonProperty]
            public decimal oldPrice { get; set; }
            [JsonProperty]
            public string description { get; set; }
            [JsonProperty]
            public int sellCount { get; set; }
            [JsonProperty]
            public int rating { get; set; }
            [JsonProperty]
            public string info { get; set; }
            [JsonProperty]
            public string icon { get; set; }
            [JsonProperty]
            public string image { get; set; }

            /// <summary>
            /// Defaults to an empty string, as does timestamp below, so a new instance never
            /// serializes either as null unless null is assigned.
            /// </summary>
            [JsonProperty]
            [Column(StringLength = 128)]
            public string UserCode { set; get; } = string.Empty;
            [JsonProperty]
            [Column(StringLength = 128)]
            public string timestamp { set; get; } = string.Empty;

            /// <summary>
            /// IsIgnore keeps qty out of the FreeSql mapping, so it exists only in JSON; type below
            /// is ignored the same way and, unlike ResAppCategorys.type, is a string.
            /// </summary>
            [JsonProperty]
            [Column(IsIgnore = true)]
            public int qty { set; get; }

            [JsonProperty]
            [Column(IsIgnore = true)]
            public string type { set; get; }

        }

        /// <summary>
        /// Carries only the code, quantity and price of one product line, a subset of ResAppProduct
        /// with the same column settings.
        /// </summary>
        [JsonObject(MemberSerialization.OptOut)]
        public class Cart
        {
            [Column(StringLength = 128)]
            [JsonProperty]
            public string UserCode { set; get; } = string.Empty;
            [JsonProperty]
            [Column(IsIgnore = true)]
            public int qty { set; get; }
            [JsonProperty]
            public decimal price { get; set; }

        }
    }
    public class PosProductsRequests
    {
        public class PosRootProducts
        {
            public Datas data { set; get; }

            public int code { set; get; }

            public string message { set; get; }

        }


        public class Datas
        {

            public int pagesize { set; get; }
            public int pagenumber { set; get; }
            public int pagecount { set; get; }
            public int count { set; get; }

            public List<MiniProgramApi.Dtos.ProductsDto> prods { set; get; }
        }
    }

    public class PosCategorysRequests
    {
        public class PosRootCategorys
        {
            public List<RootCategorys> data { set; get; }

            public int code { set; get; }

            public string message { set; get; }

        }

        /// <summary>
        /// A parent category: ID and CategoryName2 identify it and Childs lists its subcategories,
        /// giving a tree exactly two levels deep.
        /// </summary>
        public class RootCategorys
        {

            public int ID { set; get; }

            public string CategoryName2 { set; get; }

            public List<Categorys> Childs { set; get; }

        }

        public class Categorys
        {
            public int CategoryID { set; get; }


            public string CategoryName { set; get; }

            public string Image { set; get; }
        }
    }
}
