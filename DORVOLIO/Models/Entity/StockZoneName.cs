/*
 * Holds a zone's id and name for FreeSql and opt-in JSON, raising OnPropertyChanged only when a
 * setter receives a different value.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity;

[JsonObject(MemberSerialization.OptIn)]
public class StockZoneName : Dto.DataTableBase
{
    private int _StockZoneID;

    [JsonProperty]
    [DisplayName("ID")]
    [Column(IsIdentity = true)]
    public int StockZoneID
    {
        get { return _StockZoneID; }
        set
        {
            if (_StockZoneID == value)
                return;
            _StockZoneID = value;
            OnPropertyChanged(nameof(StockZoneID));
        }
    }

    private string _StockZoneNameK;

    [JsonProperty]
    [DisplayName("区位")]
    [Column(DbType = "varchar(200)", Name = nameof(StockZoneName))]
    public string StockZoneNameK
    {
        get { return _StockZoneNameK; }
        set
        {
            if (string.Equals(_StockZoneNameK, value, StringComparison.Ordinal))
                return;
            _StockZoneNameK = value;
            OnPropertyChanged(nameof(StockZoneNameK));
        }
    }
}
