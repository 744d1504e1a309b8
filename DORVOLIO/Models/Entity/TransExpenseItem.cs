/*
 * Holds one expense row for FreeSql with every property opt-in serialized by Newtonsoft.Json. Each
 * setter stores its value and calls OnPropertyChanged only when the value differs. The class holds
 * a range (MinValue, MaxValue), a Value and a condition side by side but never compares or checks
 * them, so any rule linking them is applied by callers.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity;

[JsonObject(MemberSerialization.OptIn)]
public class TransExpenseItem : DataTableBase
{

    /// <summary>
    /// Identity column filled by the database on insert.
    /// </summary>
    private int _ID;
    [JsonProperty]
    [ColumnAttribute(IsIdentity = true)]
    public int ID
    {
        get
        {
            return _ID;
        }
        set
        {
            if (_ID != value)
            {
                _ID = value;
                OnPropertyChanged(DORVOLIO.API.ci.ID);
            }
        }
    }

    /// <summary>
    /// Nullable and unchecked; any int, or none, is accepted.
    /// </summary>
    private int? _condition;
    [JsonProperty]
    public int? condition
    {
        get
        {
            return _condition;
        }
        set
        {
            if (_condition != value)
            {
                _condition = value;
                OnPropertyChanged(DORVOLIO.API.ci.condition);
            }
        }
    }

    /// <summary>
    /// decimal(19,4) keeps four decimal places and up to fifteen digits before the point; no check
    /// keeps MinValue at or below MaxValue.
    /// </summary>
    private decimal? _MaxValue;
    [JsonProperty]
    [ColumnAttribute(DbType = "decimal(19,4)")]
    public decimal? MaxValue
    {
        get
        {
            return _MaxValue;
        }
        set
        {
            if (_MaxValue != value)
            {
                _MaxValue = value;
                OnPropertyChanged(DORVOLIO.API.ci.MaxValue);
            }
        }
    }

    private decimal? _MinValue;
    [JsonProperty]
    [ColumnAttribute(DbType = "decimal(19,4)")]
    public decimal? MinValue
    {
        get
        {
            return _MinValue;
        }
        set
        {
            if (_MinValue != value)
            {
                _MinValue = value;
                OnPropertyChanged(DORVOLIO.API.ci.MinValue);
            }
        }
    }

    /// <summary>
    /// Stored in a column capped at 50 characters.
    /// </summary>
    private string _Model;
    [JsonProperty]
    [ColumnAttribute(StringLength = 50)]
    public string Model
    {
        get
        {
            return _Model;
        }
        set
        {
            if (_Model != value)
            {
                _Model = value;
                OnPropertyChanged(DORVOLIO.API.ci.Model);
            }
        }
    }

    private string _ModelCnName;
    [JsonProperty]
    [ColumnAttribute(StringLength = 50)]
    public string ModelCnName
    {
        get
        {
            return _ModelCnName;
        }
        set
        {
            if (_ModelCnName != value)
            {
                _ModelCnName = value;
                OnPropertyChanged(DORVOLIO.API.ci.ModelCnName);
            }
        }
    }

    /// <summary>
    /// Stored in a column capped at 50 characters, like Model and ModelCnName.
    /// </summary>
    private string _Project;
    [JsonProperty]
    [ColumnAttribute(StringLength = 50)]
    public string Project
    {
        get
        {
            return _Project;
        }
        set
        {
            if (_Project != value)
            {
                _Project = value;
                OnPropertyChanged(DORVOLIO.API.ci.Project);
            }
        }
    }

    private string _Remark;
    /// <summary>
    /// -1 gives the unlimited text column type, unlike the 50-character limit on the other strings.
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(StringLength = - 1)]
    public string Remark
    {
        get
        {
            return _Remark;
        }
        set
        {
            if (_Remark != value)
            {
                _Remark = value;
                OnPropertyChanged(DORVOLIO.API.ci.Remark);
            }
        }
    }

    /// <summary>
    /// Same decimal(19,4) precision as the range bounds, so the three can be compared without
    /// rounding differences.
    /// </summary>
    private decimal? _Value;
    [JsonProperty]
    [ColumnAttribute(DbType = "decimal(19,4)")]
    public decimal? Value
    {
        get
        {
            return _Value;
        }
        set
        {
            if (_Value != value)
            {
                _Value = value;
                OnPropertyChanged(DORVOLIO.API.ci.Value);
            }
        }
    }
}
