/*
 * Declares an empty opt-in JSON model on DataTableBase, without FreeSql structure sync.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models
{
    [JsonObject(MemberSerialization.OptIn), TableAttribute(DisableSyncStructure = true)]
    public class SomeFjson : Dto.DataTableBase
    {
    }
}
