/*
 * Maps one row of the documentlog table to an object whose JsonProperty members alone reach JSON.
 * Each setter compares the new value with its backing field, returns early when they match, and
 * otherwise stores it and raises the base class's change notification under the matching API.ci
 * name. The attributes never create or alter the table, so column changes must be made in the
 * database first.
 */
using System;
using System.Diagnostics;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;
using API = DORVOLIO.API;

namespace DalroBex
{
    /// <summary>
    /// One change-log entry for a document. SubLogID is the identity key; LogID groups entries and
    /// is not unique here.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "documentlog", DisableSyncStructure = true)]
    public class Documentlog : DataTableBase
	{
        /// <summary>
        /// These backing fields have no initializer, so a new entry starts with both IDs at 0 and
        /// LogTime at null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.UInt64 _SubLogID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.UInt64 _LogID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime? _LogTime;

        /// <summary>
        /// Assigned by the database on insert; a value set beforehand is not kept.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true)]
        public System.UInt64 SubLogID
        {
            get => _SubLogID;
            set
            {
                // An equal value returns before notifying, so writing back the key already held
                // marks nothing as changed.
                if (_SubLogID == value) return;
                _SubLogID = value;
                OnPropertyChanged(API.ci.SubLogID);
            }
        }

         [JsonProperty]
         [FreeSql.DataAnnotations.Column(StringLength = 1024, IsNullable = false)]
         public System.String Content
         {
             get => _Content;
             set
             {
                 // Ordinal comparison makes a change in letter case alone count as a change. A
                 // null value differs from the "" default and is kept on the object even though
                 // the column is declared not nullable.
                 if (string.Equals(_Content, value, StringComparison.Ordinal)) return;
                 _Content = value;
                 OnPropertyChanged(API.ci.Content);
             }
         }

        /// <summary>
        /// No Column attribute, so this maps by name and type only and is not a key.
        /// </summary>
        [JsonProperty]
        public System.UInt64 LogID
        {
            get => _LogID;
            set
            {
                if (_LogID == value) return;
                _LogID = value;
                OnPropertyChanged(API.ci.LogID);
            }
        }

         [JsonProperty]
         [FreeSql.DataAnnotations.Column(StringLength = 80, IsNullable = false)]
         public System.String LogKey
         {
             get => _LogKey;
             set
             {
                 // The setter accepts text of any length; the 80-character limit is declared only
                 // on the column.
                 if (string.Equals(_LogKey, value, StringComparison.Ordinal)) return;
                 _LogKey = value;
                 OnPropertyChanged(API.ci.LogKey);
             }
         }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public System.DateTime? LogTime
        {
            get => _LogTime;
            set
            {
                // Nullable.Equals treats two nulls as equal, so setting null again raises no
                // notification.
                if (Nullable.Equals(_LogTime, value)) return;
                _LogTime = value;
                OnPropertyChanged(API.ci.LogTime);
            }
        }

         [JsonProperty]
         [FreeSql.DataAnnotations.Column(StringLength = 80, IsNullable = false)]
         public System.String LogUser
         {
             get => _LogUser;
             set
             {
                 if (string.Equals(_LogUser, value, StringComparison.Ordinal)) return;
                 _LogUser = value;
                 OnPropertyChanged(API.ci.LogUser);
             }
         }

        /// <summary>
        /// The text fields start as "", so a new entry already has a non-null value for each of its
        /// non-nullable text columns without any assignment.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _Content = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _LogKey = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _LogUser = "";
    }
}
