/*
 * Product entity on the Products table with structure sync off, adding a JSON-mapped extension
 * object that reads as non-null and notifies on replacement.
 */
using DORVOLIO.Models;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto;

[Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsMu : ProductsBase
{
    private ProductsJson _fJson;

    [AutoGenerateColumn(Visible = false, TextEllipsis = true, ShowTips = true)]
    [DisplayName("扩展属性")]
    [JsonMap]
    [JsonProperty()]
    [Column(StringLength = -2)]
    public ProductsJson fjson
    {
        get
        {
            try
            {
                // A null field yields a fresh instance that is not stored, so edits to it are lost
                // unless assigned back.
                return _fJson ?? new ProductsJson();
            }
            catch (Exception)
            {
                return new ProductsJson();
            }
        }
        set
        {
            if (Equals(_fJson, value)) return;
            // Equal values skip notification; null becomes an empty object.
            _fJson = value ?? new ProductsJson();
            OnPropertyChanged(DORVOLIO.API.ci.fjson);
        }
    }
}
