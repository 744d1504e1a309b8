using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// One item of a mini-program home section (AppIndexSection.CarouselList): a product or a
    /// category shown with its picture, titles and price text; Type1 says which of the two.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class AppCarouselList
    {
        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty] [Column(IsIdentity = true)] public int ID { get; set; }

        [AutoGenerateColumn(Visible = false)] [JsonProperty] public int AppIndexSectionID { get; set; }

        [DisplayName("图片")] [JsonProperty] public string Imagesrc { get; set; }

        [DisplayName("文字说明")] [JsonProperty] public string Title { get; set; }

        [DisplayName("文字说明ES")] [JsonProperty] public string TitleES { get; set; }

        [DisplayName("价格")] [JsonProperty] public string Price { get; set; }

        [DisplayName("背景")] [JsonProperty] public string Background { get; set; }

        [DisplayName("商品/类别ID")] [JsonProperty] public string ProductID { get; set; }

        [DisplayName("编号")] [JsonProperty] public string Usercode { get; set; }

        [Column(MapType = typeof(int))]
        [DisplayName("类型")] [JsonProperty] public Enums.FunctionType Type1 { get; set; }

        [DisplayName("链接")] [JsonProperty] public string Url { get; set; }
    }
}
