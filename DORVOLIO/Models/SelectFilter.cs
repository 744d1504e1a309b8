/*
 * Holds a filter name and value pair; FreeSql does not sync a table structure for it.
 */
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models
{
    [Table(DisableSyncStructure = true)]
    public class SelectFilter
    {
        public string filter { get; set; }
        public string filterValue { get; set; }
    }

}
