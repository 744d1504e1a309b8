using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Child row of an IndexSection (IndexSection.CarouselList), linked by IndexSectionID.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class IndexSectionChild
    {
        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty] [Column(IsIdentity = true)] public int ID { get; set; }

        [AutoGenerateColumn(Visible = false)] [JsonProperty] public int IndexSectionID { get; set; }
    }
}
