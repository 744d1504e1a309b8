/*
 * Describes one configurable mini-program section: its sort key, SectionType, several title texts,
 * CSS class strings, an image link, a background colour, an optional item count, a hide flag, and
 * the carousel entries that point back to it. Each setter compares the new value with the stored
 * one and calls OnPropertyChanged only on a real change, so bound editors do not react to repeated
 * assignments. FreeSql stores the scalar fields and loads CarouselList through
 * AppCarouselList.AppIndexSectionID. Synced and PIC have no database column, but like every
 * JsonProperty member they are included in serialized output.
 */
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.Entity;

//小程序板块
[JsonObject(MemberSerialization.OptIn)]
public class AppIndexSection : DataTableBase
{

    #region //main
    #region 属性////////////  

    /// <summary>
    /// Identity key assigned by the database; Ignore = true keeps it out of the generated table and
    /// editor entirely.
    /// </summary>
    [JsonProperty]
    [AutoGenerateColumn(Ignore = true)]
    [Column(IsIdentity = true)]
    public int ID
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }





    /// <summary>
    /// Held as text, so if rows are ordered by this column the comparison is on strings, and "10"
    /// sorts before "9".
    /// </summary>
    [JsonProperty]
    [AutoGenerateColumn(Width = 80)]
    [DisplayName("排序")]
    public string Sort
    {
        get => field;
        set
        {
            // Ordinal comparison is case-sensitive, so changing "a" to "A" counts as a change and
            // raises a notification.
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// MapType stores the enum's numeric value, so changing a member's number in SectionType alters
    /// what existing rows mean, while renaming a member does not; the default initializer starts at
    /// the member whose value is zero.
    /// </summary>
    [JsonProperty]
    [DisplayName("类型")]
    [Column(MapType = typeof(int))]
    public SectionType Type0
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    } = default;

    [JsonProperty]
    [DisplayName("文字说明")]

    public string Title
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }


    /// <summary>
    /// This and the other title variants use Visible = false, so their columns start hidden in the
    /// generated table, unlike Title.
    /// </summary>
    [JsonProperty]
    [DisplayName("文字说明ES")]
    [AutoGenerateColumn(Visible = false)]
    public string TitleES
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }


    [JsonProperty]
    [DisplayName("文字说明II")]
    [AutoGenerateColumn(Visible = false)]
    public string TitleII
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    [JsonProperty]
    [DisplayName("文字说明Es_II")]
    [AutoGenerateColumn(Visible = false)]
    public string TitleEsII
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }


    [JsonProperty]
    [DisplayName("文字说明III")]
    [AutoGenerateColumn(Visible = false)]
    public string TitleIII
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }


    [JsonProperty]
    [DisplayName("文字说明Es_III")]
    [AutoGenerateColumn(Visible = false)]
    public string TitleEsIII
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// TextEllipsis shortens long class lists inside table cells, and Visible = false hides these
    /// CSS columns by default.
    /// </summary>
    [JsonProperty]
    [DisplayName("主CSS")]
    [AutoGenerateColumn(TextEllipsis = true, Visible = false)]
    public string ItemClass
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    [JsonProperty]
    [DisplayName("CSSII")]
    [AutoGenerateColumn(TextEllipsis = true, Visible = false)]
    public string ItemClass2
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    [JsonProperty]
    [DisplayName("CSSIII")]
    [AutoGenerateColumn(TextEllipsis = true, Visible = false)]
    public string ItemClass3
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }


    [JsonProperty]
    [DisplayName("图CSS")]
    [AutoGenerateColumn(TextEllipsis = true, Visible = false)]
    public string ImageClass
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }


    [JsonProperty]
    [DisplayName("文字CSS")]
    [AutoGenerateColumn(TextEllipsis = true, Visible = false)]
    public string TitleClass
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }


    [JsonProperty]
    [DisplayName("图片链接")]
    [AutoGenerateColumn(TextEllipsis = true, Visible = false)]
    public string Imagesrc
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// ColorPicker replaces the plain text box as the editor, so this value is chosen with a colour
    /// picker rather than typed.
    /// </summary>
    [JsonProperty]
    [DisplayName("背景颜色")]
    [AutoGenerateColumn(ComponentType = typeof(ColorPicker), Width = 80)]
    public string Background
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// One-to-many link: FreeSql fills this with the AppCarouselList rows whose AppIndexSectionID
    /// matches this section, and JsonProperty puts the child list into serialized output.
    /// </summary>
    [JsonProperty]
    [DisplayName("子项目")]
    [Navigate(nameof(AppCarouselList.AppIndexSectionID))]
    [AutoGenerateColumn(Ignore = true)]
    public virtual List<AppCarouselList> CarouselList
    {
        get => field;
        set
        {
            // Equals on a List compares references, so adding or removing items in place raises no
            // notification; only assigning a different list does.
            if (Equals(field, value)) return;
            field = value;
            OnPropertyChanged();
        }
    }


    /// <summary>
    /// IsIgnore gives this no database column and Ignore hides it from the generated table, yet
    /// JsonProperty still serializes it.
    /// </summary>
    [JsonProperty]
    [Column(IsIgnore = true)]
    [AutoGenerateColumn(Ignore = true)]
    public bool Synced
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }



    [AutoGenerateColumn(Ignore = true)]
    [Column(IsIgnore = true)]
    [JsonProperty]
    public string PIC
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal))return;
            SetProperty(ref field, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Nullable, so a section can leave the count unset; Nullable.Equals treats two nulls as equal
    /// and treats null against 0 as a change.
    /// </summary>
    [JsonProperty]
    [DisplayName("展示商品数")]
    [AutoGenerateColumn(Width = 50)]
    public int? DisplayedItems
    {
        get => field;
        set
        {
            if (Nullable.Equals(field, value)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    [JsonProperty]
    [DisplayName("隐藏")]

    public bool Hide
    {
        // Saved like the other scalar fields and shown as a table column; nothing in this class
        // reads it.
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }



    #endregion
    #endregion
}
