using System.Collections.Generic;
using System.ComponentModel;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 首页大项
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]//OptIn.需特性指定 OptOut.Json.NET UI型 EF型
    public class IndexSection : DataTableBase
    {
        /// <summary>
        /// The database generates this identity value, so the grid hides it and keeps it read-only
        /// when adding and editing.
        /// </summary>
        [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, Visible = false)]
        [JsonProperty] [Column(IsIdentity = true)] public int ID { get; set; }

        /// <summary>
        /// Sort is a string, so any ordering by this column compares text and puts "10" before "9".
        /// </summary>
        [AutoGenerateColumn(Width = 80)] [DisplayName("排序")] [JsonProperty] public string Sort { get; set; }
        
        /// <summary>
        /// MapType stores the enum as its integer value. New rows start as Checkout.
        /// </summary>
        [Column(MapType = typeof(int))]
        [DisplayName("类型")]
        [JsonProperty]
        public Enums.SectionType Type0 { get; set; } = Enums.SectionType.Checkout;
        [DisplayName("文字说明")] [JsonProperty] public string Title { get; set; }
        /// <summary>
        /// Columns marked Visible = false are hidden in the grid but are still stored and
        /// serialized.
        /// </summary>
        [AutoGenerateColumn(Visible = false)] [DisplayName("文字说明II")] [JsonProperty] public string TitleII { get; set; }
        [AutoGenerateColumn(Visible = false)] [DisplayName("文字说明III")] [JsonProperty] public string TitleIII { get; set; }


        [AutoGenerateColumn(TextEllipsis = true, Visible = false)]
        [DisplayName("主CSS")]
        [JsonProperty]
        public string ItemClass { get; set; }

        [AutoGenerateColumn(TextEllipsis = true, Visible = false)]
        [DisplayName("CSSII")]
        [JsonProperty]
        public string ItemClass2 { get; set; }

        [AutoGenerateColumn(TextEllipsis = true, Visible = false)]
        [DisplayName("CSSIII")]
        [JsonProperty]
        public string ItemClass3 { get; set; }

        [AutoGenerateColumn(TextEllipsis = true, Visible = false)]
        [DisplayName("图CSS")]
        [JsonProperty]
        public string ImageClass { get; set; }
        [AutoGenerateColumn(TextEllipsis = true, Visible = false)]
        [DisplayName("文字CSS")]
        [JsonProperty]
        public string TitleClass { get; set; }

        /// <summary>
        /// This value is edited through a ColorPicker instead of a plain text box.
        /// </summary>
        [AutoGenerateColumn(ComponentType = typeof(BootstrapBlazor.Components.ColorPicker), Width = 80)]
        [DisplayName("背景颜色")]
        [JsonProperty]
        public string Background { get; set; }

        [AutoGenerateColumn(TextEllipsis = true)]
        [DisplayName("图片链接")]
        [JsonProperty]
        public string Imagesrc { get; set; }

        /// <summary>
        /// 轮播子项
        /// </summary>        
        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Navigate(nameof(IndexSectionChild.IndexSectionID))]
        [DisplayName("子项目")]
        public virtual List<IndexSectionChild> CarouselList { get; set; }



        /// <summary>
        /// IsIgnore keeps Synced out of the table, so it lives only in memory and in JSON.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)] [JsonProperty] [Column(IsIgnore = true)] public bool Synced { get; set; }

        /// <summary>
        /// PIC needs this backing field because its setter passes through the base class's
        /// SetProperty.
        /// </summary>
        private string pic;

        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string PIC
        {
            get => pic;
            set => SetProperty(ref pic, value);
        }
        /// <summary>
        /// Hide is a stored column and defaults to false for new sections.
        /// </summary>
        [DisplayName("隐藏")]
        [JsonProperty]        
        public bool Hide { get; set; } = false;
    }
}
