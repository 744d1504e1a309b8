/*
 * Shapes category data for the API: CategoriesTreeDto groups a list of CategoriesDto entries (ID,
 * name, image) under one CategoryName2 heading, giving a two-level tree.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace MiniProgramApi.Dtos
{
    public class CategoriesTreeDto
    {
        public string CategoryName2 { get; set; }

        public List<CategoriesDto> Childs { get; set; }

 
    }

    public class CategoriesDto
    {
        public int CategoryID { get; set; }
        public string CategoryName { get; set; }
        public string Image { get; set; }

    }



   
}
