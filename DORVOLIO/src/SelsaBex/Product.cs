/*
 * Defines the product record used in lists and on the customer-facing display, with a display name
 * on every property. Products adds message, total and command text on top of the same fields.
 * Prices and totals are held as strings; Image carries a Base64 picture, while Url points to one.
 */
namespace SelsaBex;

using PropertyChanged;
using System.ComponentModel;
using DORVOLIO.Services;

/// <summary>
/// 产品
/// </summary>
[DisplayName("产品")]
public class Product : INotifyPropertyChanged
{
    public Product()
    {
    }
    /// <summary>
    /// Leaves the other text fields null, ID at zero, Quantity null and IsDelete false.
    /// </summary>
    public Product(string productName, string price)
    {
        Name = productName;
        Price = price;
    }

    /// <summary>
    /// Sets the five descriptive fields; BarCode, Quantity and IsDelete keep their defaults.
    /// </summary>
    public Product(string productName, string remark, string price, string image, string url)
    {
        Name = productName;
        Remark = remark;
        Price = price;
        Image = image;
        Url = url;
    }

    /// <summary>
    /// 序号
    /// </summary>
    [DisplayName("序号")]
    public int ID { get; set; }

    /// <summary>
    /// 条码
    /// </summary>
    [DisplayName("条码")]
    public string BarCode { get; set; }

    /// <summary>
    /// 商品名称
    /// </summary>
    [DisplayName("商品名称")]
    public string Name { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [DisplayName("备注")]
    public string Remark { get; set; }

    /// <summary>
    /// 价格
    /// </summary>
    [DisplayName("价格")]
    public string Price { get; set; }

    /// <summary>
    /// Base64编码图片
    /// </summary>
    [DisplayName("Base64编码图片")]
    public string Image { get; set; }

    /// <summary>
    /// 商品图片 Url
    /// </summary>
    [DisplayName("商品图片 Url")]
    public string Url { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    [DisplayName("数量")]
    public decimal? Quantity { get; set; }

    /// <summary>
    /// 删除
    /// </summary>
    [DisplayName("删除")]
    public bool IsDelete { get; set; }

    /// <summary>
    /// This is declared for INotifyPropertyChanged, but none of the setters written here invoke it.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
}

/// <summary>
/// 客显产品列表
/// </summary>
[DisplayName("客显产品列表")]
public class Products : Product
{
    /// <summary>
    /// 消息
    /// </summary>
    [DisplayName("消息")]
    public string Message { get; set; }
    /// <summary>
    /// 合计
    /// </summary>
    [DisplayName("合计")]
    public string Total { get; set; }
    /// <summary>
    /// 命令
    /// </summary>
    [DisplayName("命令")]
    public string Command { get; set; }
}
