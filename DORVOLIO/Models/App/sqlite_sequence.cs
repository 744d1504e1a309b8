/*
 * Declares no properties, so FreeSql maps no columns and Json.NET writes an empty object.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.App
{
    [JsonObject(MemberSerialization.OptIn)]
    public class sqlite_sequence { }
}
