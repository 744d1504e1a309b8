using FreeSql.DataAnnotations;
using System;
using System.Collections.Generic;

namespace DORVOLIO.Share.cs.Models
{
    [Table(Name = "EAUNL_OTM_CT")]
    class Cagetory
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        [Navigate("CagetoryId")]
        public List<Goods> Goodss { get; set; }
    }
    [Table(Name = "EAUNL_OTM_GD")]
    class Goods
    {
        public Guid Id { get; set; }
        public Guid CagetoryId { get; set; }
        public string Name { get; set; }
    }

    class SaveMany
    {

    }
}
