/*
 * Maps a row of codes keyed by a Guid, with a description, a DSID string and a disabled flag, for
 * FreeSql storage and UI display. Setters skip equal values and otherwise call OnPropertyChanged
 * with the ci name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.AspNetUser
{
    using DORVOLIO.API;
    using DORVOLIO.Models.Dto;
    using FreeSql.DataAnnotations;
    using Newtonsoft.Json;
    /// <summary>
    /// Code, Description and IsDisabled carry no JsonProperty, so under OptIn they are left out of
    /// JSON; only ID and DSID serialize.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class AspNetUserCode : DataTableBase
    {
        public class ci
        {
            public const string Code = "Code";
            public const string Description = "Description";
            public const string DSID = "DSID";
            public const string ID = "ID";
            public const string IsDisabled = "IsDisabled";
        }
        /// <summary>
        /// The Guid is stored as a 36-character string, the length of its hyphenated text form.
        /// Left unset it stays Guid.Empty, and two such rows would share the same key.
        /// </summary>
        Guid ID__ = default;

        /// <summary>
        ///主键
        /// </summary>
        [JsonProperty]
        [Column(MapType = typeof(string), StringLength = 36, IsPrimary = true, IsNullable = false)]
        [DisplayName("编号")]
        public Guid ID { get => ID__; set { if (ID__ == value) return; ID__ = value; OnPropertyChanged(ci.ID); } }

        /// <summary>
        /// Code and Description have no Column attribute, so FreeSql maps them with its default
        /// settings.
        /// </summary>
        string Code__;

        [DisplayName("号码")]
        public string Code { get => Code__; set { if (Code__ == value) return; Code__ = value; OnPropertyChanged(ci.Code); } }

        string Description__;

        [DisplayName("描述")]
        public string Description { get => Description__; set { if (Description__ == value) return; Description__ = value; OnPropertyChanged(ci.Description); } }


        /// <summary>
        /// DSID is limited to 256 characters and, unlike Code, is included in JSON.
        /// </summary>
        string DSID__;

        [JsonProperty]
        [Column(StringLength = 256)]
        public string DSID { get => DSID__; set { if (DSID__ == value) return; DSID__ = value; OnPropertyChanged(ci.DSID); } }

        /// <summary>
        /// Defaults to false, so a new code is enabled.
        /// </summary>
        bool IsDisabled__;

        [DisplayName("禁用")]
        public bool IsDisabled { get => IsDisabled__; set { if (IsDisabled__ == value) return; IsDisabled__ = value; OnPropertyChanged(ci.IsDisabled); } }
    }
}
