/*
 * Adds a volume-discount object, stored as JSON in one column, to the ProductsNamePrice view of
 * Products and raises a change notification when it is replaced.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

using FreeSql.DataAnnotations;

using DORVOLIO.API;
using DORVOLIO.Models;
using BootstrapBlazor.Components;

namespace DORVOLIO.Models.Dto;

[JsonObject(MemberSerialization.OptIn)]
[FreeSql.DataAnnotations.Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsDiscount : ProductsNamePrice
{
    public class ci
    {
        public const string fjson2 = "fjson2";
    }

    private ProductsJson2 _fJson2;

    [JsonMap]
    [JsonProperty]
    [Column(StringLength = -2)]
    [DisplayName("量比折扣")]
    public ProductsJson2 fjson2
    {
        get
        {
            try
            {
                // Creates an empty object on first read and keeps it, so later reads return that
                // same instance.
                _fJson2 = _fJson2 ?? new ProductsJson2();
                return _fJson2;
            }
            catch (Exception)
            {
                return new ProductsJson2();
            }
        }
        set
        {
            // Assigning the current object, or one Equals considers equal, changes nothing and
            // raises no notification.
            if (Equals(_fJson2, value)) return;
            // A null value becomes a new empty object, so the field is not null after any set.
            _fJson2 = value ?? new ProductsJson2();
            OnPropertyChanged(ci.fjson2);
        }


    }


}
