using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace BritelixRes
{
	/// <summary>
	/// articulo of the restaurant database, with its class (articuloclase) as the category.
	/// </summary>
	[Table(Name = "articulo", DisableSyncStructure = true)]
	[JsonObject(MemberSerialization.OptIn)]
	public class ProductsBritelixRes : Britelix.ArticuloBase
	{
		[Navigate(nameof(ClaseID))]
		public virtual Britelix.Articuloclase Categories { get; set; }
	}
}
