/*
 * Pairs a company name with a category name; FreeSql won't create its table.
 */
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    [Table(DisableSyncStructure = true)]
    public class PDto
    {
        public string CompanyName { get; set; }
        public string CategoryName { get; set; }
    }
}
