/*
 * A read-only projection of the Suppliers table that holds only the company name and supplier ID.
 * DisableSyncStructure stops FreeSql from creating or altering that table from this class.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity;

/// <summary>
///     供應商目錄只包含公司名稱和供應商ID
///     SuppliersNameOnly
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "Suppliers", DisableSyncStructure = true)]
public class SuppliersNameOnly
{
    [JsonProperty] public string CompanyName { get; set; }

    [JsonProperty]
    [Column(IsIdentity = true)]
    public int SupplierID { get; set; }
}
