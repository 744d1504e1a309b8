/*
 * Holds one task row for FreeSql and the BootstrapBlazor table. Its properties share the
 * backing-field and change-notification setter pattern. Serialization is opt-in, so JSON carries
 * only ID, version and IsEditing; the description, completion flag, colour, date and TaskPrivate
 * are not serialized.
 */
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity;

/// <summary>
/// 任务
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class TaskItem : DataTableBase
{
    /// <summary>
    /// Mapped to a 36-character string column, the length of a Guid in its hyphenated text form.
    /// </summary>
    private Guid _ID;
    [JsonProperty, ColumnAttribute(MapType=typeof(string), StringLength = 36)]
    public Guid ID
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
    /// No [JsonProperty], so it is dropped from JSON although it is still stored by FreeSql.
    /// </summary>
    private string _TaskDescription;
    public string TaskDescription
    {
        get
        {
            return _TaskDescription;
        }
        set
        {
            if (_TaskDescription != value)
            {
                _TaskDescription = value;
                OnPropertyChanged(DORVOLIO.API.ci.TaskDescription);
            }
        }
    }
    private bool _IsComplete;
    /// <summary>
    /// Rendered as a Switch that can be sorted and filtered in generated tables.
    /// </summary>
    [AutoGenerateColumn( Sortable = true, Filterable = true, ComponentType = typeof(Switch))]
    public bool IsComplete
    {
        get
        {
            return _IsComplete;
        }
        set
        {
            if (_IsComplete != value)
            {
                _IsComplete = value;
                OnPropertyChanged(DORVOLIO.API.ci.IsComplete);
            }
        }
    }
    private string _ThemeColorParameter;
    public string ThemeColorParameter
    {
        get
        {
            return _ThemeColorParameter;
        }
        set
        {
            if (_ThemeColorParameter != value)
            {
                _ThemeColorParameter = value;
                OnPropertyChanged(DORVOLIO.API.ci.ThemeColorParameter);
            }
        }
    }
    private long _version;
    /// <summary>
    /// FreeSql row-version column used for optimistic concurrency; an update made from a stale
    /// version is not applied to the row.
    /// </summary>
    [JsonProperty, ColumnAttribute(IsVersion = true)]

    public long version
    {
        get
        {
            return _version;
        }
        set
        {
            if (_version != value)
            {
                _version = value;
                OnPropertyChanged(DORVOLIO.API.ci.version);
            }
        }
    }
    private bool _IsEditing;
    /// <summary>
    /// Serialized but never stored: IsIgnore keeps it out of the table, so it only lives in memory
    /// and JSON.
    /// </summary>
    [JsonProperty, ColumnAttribute(IsIgnore = true)]

    public bool IsEditing
    {
        get
        {
            return _IsEditing;
        }
        set
        {
            if (_IsEditing != value)
            {
                _IsEditing = value;
                OnPropertyChanged(DORVOLIO.API.ci.IsEditing);
            }
        }
    }

    /// <summary>
    /// Each new instance starts at the local time of construction; a loaded null still overwrites
    /// it through the setter.
    /// </summary>
    private DateTime? _TaskDate = DateTime.Now;
    public DateTime? TaskDate
    {
        get
        {
            return _TaskDate;
        }
        set
        {
            if (_TaskDate != value)
            {
                _TaskDate = value;
                OnPropertyChanged(DORVOLIO.API.ci.TaskDate);
            }
        }
    }
    private string _TaskPrivate;
    public string TaskPrivate
    {
        get
        {
            return _TaskPrivate;
        }
        set
        {
            if (_TaskPrivate != value)
            {
                _TaskPrivate = value;
                OnPropertyChanged(DORVOLIO.API.ci.TaskPrivate);
            }
        }
    }
}
