/*
 * Defines the JSON shapes exchanged with a PrestaShop webservice and the addresses used to reach
 * it. Replies are deserialized into OrderAPI, whose Order, Product or id-list members hold what
 * came back, and API.GetItem builds the address for fetching one item by id. Most entities derive
 * from BaseRespone through BaseInfo, so they carry an error code and text plus an id and dates.
 * BootstrapBlazor's AutoGenerateColumn and DisplayName attributes decide which properties a
 * generated table shows, in what order and with what number format. The multilingual Values arrays
 * are flattened into plain string properties for display.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BootstrapBlazor.Components;

namespace Prestashop
{
    /// <summary>
    /// Adds the full set of order fields to OrderLite. Money amounts are kept as strings exactly as
    /// the reply carries them, and nothing here parses them.
    /// </summary>
    public class Order : OrderLite
    {
        public int id_address_invoice { get; set; }
        public int id_cart { get; set; }
        public int id_currency { get; set; }
        public int id_lang { get; set; }
        public string total_paid_tax_incl { get; set; }
        public int id_carrier { get; set; }
        public string current_state { get; set; }
        public string module { get; set; }
        public string invoice_date { get; set; }
        public string delivery_date { get; set; }
        public int id_shop_group { get; set; }
        public int id_shop { get; set; }
        public string secure_key { get; set; }
        public string payment { get; set; }
        public string total_discounts { get; set; }
        public string total_discounts_tax_incl { get; set; }
        public string total_discounts_tax_excl { get; set; }
        public string total_paid { get; set; }
        public string total_paid_tax_excl { get; set; }
        public string total_paid_real { get; set; }
        public string total_products_wt { get; set; }
        public string total_shipping { get; set; }
        public string total_shipping_tax_incl { get; set; }
        public string total_shipping_tax_excl { get; set; }
        public string carrier_tax_rate { get; set; }
        public string total_wrapping { get; set; }
        public string total_wrapping_tax_incl { get; set; }
        public string total_wrapping_tax_excl { get; set; }
        public string conversion_rate { get; set; }
        public string reference { get; set; }
    }

    /// <summary>
    /// Wraps the order_rows array; in a generated table only the labelled product columns of each
    /// row are visible.
    /// </summary>
    public class OrderItems
    {
        public Order_Rows[] order_rows { get; set; }
    }
    public class Order_Rows
    {
        /// <summary>
        /// The id, attribute, ISBN, UPC and customization fields and the tax-split prices are
        /// carried but hidden from the table.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        public int id { get; set; }
        [DisplayName("商品ID")]
        public string product_id { get; set; }
        [DisplayName("编号")]
        public string product_reference { get; set; }
        [DisplayName("条码")]
        public string product_ean13 { get; set; }
        [DisplayName("商品")]
        public string product_name { get; set; }
        [DisplayName("数量")]
        public int product_quantity { get; set; }
        [DisplayName("价格")]
        [AutoGenerateColumn(FormatString = "N2", Step = "0.01", Align = Alignment.Right ,Order = 7)]
        public decimal product_price { get; set; }
        [AutoGenerateColumn(Visible = false)]
        public string product_attribute_id { get; set; }
        [AutoGenerateColumn(Visible = false)]
        public string product_isbn { get; set; }
        [AutoGenerateColumn(Visible = false)]
        public string product_upc { get; set; }
        [AutoGenerateColumn(Visible = false)]
        public int id_customization { get; set; }
        [AutoGenerateColumn(Visible = false)]
        public string unit_price_tax_incl { get; set; }
        [AutoGenerateColumn(Visible = false)]
        public string unit_price_tax_excl { get; set; }

    }

    /// <summary>
    /// Every field, including id_order and the quantities, is a string, and nothing here converts
    /// them to numbers.
    /// </summary>
    public class Order_Detail
    {
        public int id { get; set; }
        public string id_order { get; set; }
        public string product_id { get; set; }
        public string product_attribute_id { get; set; }
        public string group_reduction { get; set; }
        public string download_deadline { get; set; }
        public string id_shop { get; set; }
        public string product_name { get; set; }
        public string product_quantity { get; set; }
        public string product_quantity_in_stock { get; set; }
        public string product_price { get; set; }
        public string reduction_percent { get; set; }
        public string reduction_amount { get; set; }
        public string reduction_amount_tax_incl { get; set; }
        public string reduction_amount_tax_excl { get; set; }
        public string product_quantity_discount { get; set; }
        public string product_reference { get; set; }
        public string product_weight { get; set; }
        public string ecotax { get; set; }
        public string ecotax_tax_rate { get; set; }
        public string unit_price_tax_incl { get; set; }
        public string unit_price_tax_excl { get; set; }
        public string total_price_tax_incl { get; set; }
        public string total_price_tax_excl { get; set; }
        public string total_shipping_price_tax_excl { get; set; }
        public string total_shipping_price_tax_incl { get; set; }
        public string purchase_supplier_price { get; set; }
        public string original_product_price { get; set; }
        public string original_wholesale_price { get; set; }
        public string total_refunded_tax_excl { get; set; }
        public string total_refunded_tax_incl { get; set; }
    }

    public class ProductNew
    {
        /// <summary>
        /// The JsonProperty name places the new product under the Product key when serialized.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Product")]
        public NewProduct Product { get; set; }
    }

    public class ProductLite : BaseInfo
    {
        [DisplayName("编号")]
        [AutoGenerateColumn(Order = 0)]
        public string reference { get; set; }
        /// <summary>
        /// Private backing store for ProductName. It keeps a value set directly for use while the
        /// name array is null or empty.
        /// </summary>
        private string productName { get; set; }
        [DisplayName("商品名")]
        [AutoGenerateColumn(Order = 1, Visible = false)]
        public Values[] name { get; set; }
        [AutoGenerateColumn(Order = 1)]
        [DisplayName("商品名")]
        public string ProductName
        {
            // Returns the first language's name whenever name has at least one entry, and
            // overwrites the stored value with it. A value set through the setter comes back only
            // when name is null or empty. For example, with name = [{id:"1", value:"Mug"}],
            // setting ProductName to "Cup" still reads "Mug".
            get
            {
                productName = name?.Length > 0 ? name[0].value : productName;
                return productName;
            }
            set => productName = value;
        }
        /// <summary>
        /// price is the tax-excluded price shown as column 3, and wholesale_price the cost price
        /// shown as column 2; both display two decimals.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Step = "0.01", Align = Alignment.Right, Order = 3)]
        [DisplayName("不含税价格")]
        public decimal price { get; set; }

        [AutoGenerateColumn(FormatString = "N2", Step = "0.01", Align = Alignment.Right, Order = 2)]
        [DisplayName("成本价")]
        public decimal wholesale_price { get; set; }
        /// <summary>
        /// The manufacturer, supplier, category and tax-rule-group ids and state all default to 1,
        /// so an object whose caller never sets them still sends 1 for each.
        /// </summary>
        [DisplayName("制造商ID")]
        public int id_manufacturer { get; set; } = 1;
        [DisplayName("供应商ID")]
        public int id_supplier { get; set; } = 1;
        [DisplayName("类别ID")]
        public int id_category_default { get; set; } = 1;
        [DisplayName("税率组")]
        public int id_tax_rules_group { get; set; } = 1;
        [DisplayName("状态")]
        public int state { get; set; } = 1;
        /// <summary>
        /// The Values arrays stay hidden; the string properties beside them display the first entry
        /// instead.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("总结/短描述")]
        public Values[] description_short { get; set; }
        private string description_short1 {  get; set; }
        [DisplayName("短描述")]
        [AutoGenerateColumn( Width = 100, TextEllipsis = true, ShowTips = true)]
        public string Description_short1
        {
            // Follows the same rule as ProductName: the first entry of description_short wins, and
            // the setter's value is returned only while that array is null or empty.
            get
            {
                description_short1 = description_short?.Length > 0 ? description_short[0].value : description_short1;
                return description_short1;
            }
            set => description_short1 = value;
        }
        [AutoGenerateColumn( Visible = false )]
        [DisplayName("描述")]
        public Values[] description { get; set; }
        private string description1 { get; set; }
        /// <summary>
        /// A width of 100 with ellipsis and tooltips keeps long description text inside one cell.
        /// The getter takes description's first entry, the same way as ProductName.
        /// </summary>
        [AutoGenerateColumn( Width = 100, TextEllipsis = true, ShowTips = true)]
        [DisplayName("描述")]
        public string Description1
        {
            get
            {
                description1 = description?.Length > 0 ? description[0].value : description1;
                return description1;
            }
            set => description1= value;
        }
        /// <summary>
        /// Shown at column 4 as the image id text; no image is loaded here.
        /// </summary>
        [DisplayName("图片")]
        [AutoGenerateColumn(Order = 4)]
        public string id_default_image { get; set; }
        [DisplayName("排序")]
        public int? position_in_category { get; set; }
        [DisplayName("友好链接")]
        public Values[] link_rewrite { get; set; }
        /// <summary>
        /// Excluded from table generation because it holds nested arrays rather than a displayable
        /// value.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        public ProductAssociations associations { get; set; }
    }
    public class Product : ProductLite
    {
        /// <summary>
        /// By default a product is type "simple" with product_type "combinations", and is active
        /// and available for order.
        /// </summary>
        public string type { get; set; } = "simple";
        public string product_type { get; set; } = "combinations";
        public int active { get; set; } = 1;
        public decimal unit_price { get; set; }
        public int available_for_order { get; set; } = 1;
        public string unit_price_ratio { get; set; }
        public string cache_default_attribute { get; set; }
        public int id_default_combination { get; set; }
        [DisplayName("生产商名称")]
        public string manufacturer_name { get; set; }
        [DisplayName("默认商店")]
        public string id_shop_default { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
        public decimal depth { get; set; }
        public decimal weight { get; set; }
        public string additional_delivery_times { get; set; }
        public Values[] delivery_in_stock { get; set; }
        public Values[] delivery_out_stock { get; set; }
        public string visibility { get; set; } = "both";// Enum('both', 'catalog', 'search', 'none') Default: both 	This field defines the product visibility in the shop.
        public decimal ecotax { get; set; }//Float US32 (5,6) 	Currency-dependent product eco tax.
        public string minimal_quantity { get; set; }// Unsigned Integer US32 	The minimum purchase quantity.
        public decimal additional_shipping_cost { get; set; } // Float US32 (20,6) 	Fixed cost linked to the product, used by the shipping module.
        public string redirect_type { get; set; }// Enum('301', '302', '404', '410') Default: '404' 	Action performed for redirection.
        public string available_date { get; set; }// Date 	A future date when the product will be available.
        public string condition { get; set; }//Enum('new', 'used', 'refurbished') Default: 'new' 	The condition of the item.
        public string show_price { get; set; }//Boolean US8 	Displays the price.
        public string indexed { get; set; }//Boolean US8 	Allows the search engine to index the products.
        public string pack_stock_type { get; set; }// [0,1,2,3]

        public Values[] meta_description { get; set; }//SEO Meta description of your page.
        public Values[] meta_keywords { get; set; }//SEO List of tags which correspond to the content of the Title.
        public Values[] meta_title { get; set; } // SEO HTML title of your page.
        public Values[] available_now { get; set; }//String  	Text displayed when the product is available for order.
        public Values[] available_later { get; set; }//String 	Text displayed when back in stock is possible for order.

    }

    /// <summary>
    /// Required marks these arrays for DataAnnotations validation. That check fails only on null,
    /// so an empty array passes. images is the only array left optional.
    /// </summary>
    public class ProductAssociations
    {
        [Required]
        public ID[] categories { get; set; }
        public ID[] images { get; set; }
        [Required]
        public ID[] combinations { get; set; }
        [Required]
        public ID[] product_option_values { get; set; }
        [Required]
        [AutoGenerateColumn(Ignore = true)]
        public Product_Features[] product_features { get; set; }
        [Required]
        [AutoGenerateColumn(Ignore = true)]
        public Stock_Availables[] stock_availables { get; set; }
    }

    public class Options
    {
        [DisplayName("API Key")]
        public string ApiKey { get; set; }
        [DisplayName("Api EndPoint")]
        public string ApiEndPoint { get; set; }
    }

    public class API
    {
        public static string GetList(APIType api, Options options)
        {
            return $"https://{options.ApiEndPoint}/{api}?output_format=JSON";
        }
        /// <summary>
        /// Builds the same address with a slash and the id appended after the resource name, which
        /// asks for one item.
        /// </summary>
        public static string GetItem(APIType api, int id, Options options)
        {
            return $"https://{options.ApiEndPoint}/{api}/{id}?output_format=JSON";
        }
        /// <summary>
        /// Shortcuts that fix the resource to orders or products.
        /// </summary>
        public static string OrderList(Options options) => GetList(APIType.orders, options);
        public static string Order(int id, Options options) => GetItem(APIType.orders, id, options);
        public static string ProductList(Options options) => GetList(APIType.products, options);
        public static string Product(int id, Options options) => GetItem(APIType.products, id, options);
    }
    /// <summary>
    /// One entry of an id list as the shop returns it, one object per id; for example,
    /// [{"id":1},{"id":2}] gives two ID items.
    /// </summary>
    public class ID
    {
        public int id { get; set; }
    }
    public class Product_Features
    {
        public int id { get; set; }
        public int id_feature_value { get; set; }
    }
    /// <summary>
    /// Links a stock record to a product combination; validation requires both ids.
    /// </summary>
    public class Stock_Availables
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int id_product_attribute { get; set; }
    }

    /// <summary>
    /// One language entry of a multilingual field, where id names the language and value holds the
    /// text. ProductLite reads only the first entry.
    /// </summary>
    public class Values
    {
        public string id { get; set; }
        public string value { get; set; }
    }

    public class Array_ID : BaseRespone
    {
        public ID[] tax_rule_group { get; set; }
    }

    /// <summary>
    /// id is nullable, so an object may carry no id at all. date_add and date_upd stay strings and
    /// are hidden in tables.
    /// </summary>
    public class BaseInfo : BaseRespone
    {
        [AutoGenerateColumn(Visible = false)]
        public int? id { get; set; }
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("添加日期")]
        public string date_add { get; set; }
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("更新日期")]
        public string date_upd { get; set; }
    }
    /// <summary>
    /// Error fields that every derived reply carries, both hidden from generated tables. ErrorCode
    /// stays 0 when the reply has no such key.
    /// </summary>
    public class BaseRespone
    {
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("错误码")]
        public int ErrorCode { get; set; }
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("错误信息")]
        public string ErrorDescripcion { get; set; }
    }

    public class Supplier : BaseInfo
    {
        public string link_rewrite { get; set; }
        public string name { get; set; }
        public string active { get; set; }
        public Values[] description { get; set; }
        public Values[] meta_title { get; set; }
        public Values[] meta_description { get; set; }
        public Values[] meta_keywords { get; set; }
    }

    public class Tax_Rule_Group
    {
        public int id { get; set; }
        public string xlinkhref { get; set; }
    }

    /// <summary>
    /// rate, active and deleted stay strings as received; name holds one Language entry per
    /// language.
    /// </summary>
    public class Tax
    {
        public int id { get; set; }
        public string rate { get; set; }
        public string active { get; set; }
        public string deleted { get; set; }
        public Name name { get; set; }
    }

    public class Name
    {
        public Language[] language { get; set; }
    }

    public class Language
    {
        public int id { get; set; }
        public string xlinkhref { get; set; }
        public string cdatasection { get; set; }
    }

    /// <summary>
    /// A tax rule group as a flat row, with its name and flags kept as strings.
    /// </summary>
    public class Tax_Rule_Group1
    {
        public int id { get; set; }
        public string name { get; set; }
        public string active { get; set; }
        public string date_add { get; set; }
        public string date_upd { get; set; }
    }

    public class Zone
    {
        public int id { get; set; }
        public string name { get; set; }
        public string active { get; set; }
    }

    /// <summary>
    /// The order fields every reply carries; Order adds the rest.
    /// </summary>
    public class OrderLite : BaseInfo
    {
        public int id_address_delivery { get; set; }
        public int id_customer { get; set; }
    }

    /// <summary>
    /// The product sent to the shop when adding one (wrapped in ProductNew).
    /// </summary>
    public class NewProduct : Product
    {
    }

    /// <summary>
    /// Any reply of the shop's webservice: one item ("order", "product") or a list of ids named
    /// after the resource ("products": [{"id":1}, ...]). ID_list holds the list of the resource asked for.
    /// </summary>
    public class OrderAPI
    {
        /// <summary>
        /// Single-item replies fill Order or Product. Members whose key is absent from the reply
        /// stay null.
        /// </summary>
        public Order Order { get; set; }
        public Product Product { get; set; }
        public ID[] ID_list { get; set; }
        public ID[] Addresses { get; set; }
        public ID[] attachments { get; set; }
        public ID[] carriers { get; set; }
        public ID[] contacts { get; set; }
        public ID[] content_management_system { get; set; }
        public ID[] countries { get; set; }
        public ID[] currencies { get; set; }
        /// <summary>
        /// Per-resource id lists named after the plural resource key. Json.NET matches names
        /// case-insensitively, so Orders also takes the key orders.
        /// </summary>
        public ID[] Orders { get; set; }
        public ID[] Products { get; set; }
        public ID[] Categories { get; set; }
        public ID[] Suppliers { get; set; }
        public ID[] Carts { get; set; }
        public ID[] Combinations { get; set; }
        public ID[] Configurations { get; set; }
        public ID[] Customers { get; set; }
        public ID[] Order_details { get; set; }
        public ID[] order_states { get; set; }
        public ID[] Tax_rule_groups { get; set; }
        public ID[] Tax_rules { get; set; }
        public ID[] Taxes { get; set; }
        public ID[] Zones { get; set; }
        public ID[] Translated_configurations { get; set; }
    }

}
