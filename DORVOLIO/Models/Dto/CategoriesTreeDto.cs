/*
 * Plain two-level tree: a top-level name with its child categories, each carrying an ID, a name
 * and an image string.
 */
using System.Collections.Generic;

namespace DORVOLIO.Models.Dto
{
    public class CategoriesTreeDto
    {
        public string CategoryName2 { get; set; }
        /// <summary>
        /// 子级第2级
        /// </summary>
        public List<CategoriesDto> Childs { get; set; }
    }
    public class CategoriesDto
    {
        public int CategoryID { get; set; }
        public string CategoryName { get; set; }
        public string Image { get; set; }
    }
}
