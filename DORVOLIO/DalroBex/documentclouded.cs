/*
 * Maps one row of the documentclouded table, keyed by the combination of DocumentoNoEnSubTienda,
 * DocumentoTipo and SubTiendaID. It also holds DocumentoNo, DocumentoNoEnServidor, a SubTiendaDB
 * flag and an update timestamp. As in the other table classes, each setter returns early on an
 * equal value and otherwise stores it and calls OnPropertyChanged with the API.ci key.
 */
using System;
using System.Diagnostics;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;
using API = DORVOLIO.API;

namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "documentclouded", DisableSyncStructure = true)]
    public class Documentclouded : DataTableBase
	{
        /// <summary>
        /// Unlike the other fields, this one is declared before the properties and has no
        /// initializer, so it holds default(DateTime) until it is set or loaded.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _UpdateTimeStamp;

         /// <summary>
         /// This is the first of three IsPrimary columns, and only all three together identify a
         /// row. Two rows may share this number if DocumentoTipo or SubTiendaID differ.
         /// </summary>
         [JsonProperty]
         [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
         public System.UInt64 DocumentoNoEnSubTienda
         {
             get => _DocumentoNoEnSubTienda;
             set
             {
                 if (_DocumentoNoEnSubTienda == value) return;
                 _DocumentoNoEnSubTienda = value;
                 OnPropertyChanged(API.ci.DocumentoNoEnSubTienda);
             }
         }

         /// <summary>
         /// This key column is not nullable and limited to 40 characters. Its comparison is
         /// ordinal, so values that differ only in letter case count as distinct.
         /// </summary>
         [JsonProperty]
         [FreeSql.DataAnnotations.Column(StringLength = 40, IsPrimary = true, IsNullable = false)]
         public System.String DocumentoTipo
         {
             get => _DocumentoTipo;
             set
             {
                 if (string.Equals(_DocumentoTipo, value, StringComparison.Ordinal)) return;
                 _DocumentoTipo = value;
                 OnPropertyChanged(API.ci.DocumentoTipo);
             }
         }

         /// <summary>
         /// The third key column, not nullable and limited to 16 characters; like the other key
         /// string, it starts as "".
         /// </summary>
         [JsonProperty]
         [FreeSql.DataAnnotations.Column(StringLength = 16, IsPrimary = true, IsNullable = false)]
         public System.String SubTiendaID
         {
             get => _SubTiendaID;
             set
             {
                 if (string.Equals(_SubTiendaID, value, StringComparison.Ordinal)) return;
                 _SubTiendaID = value;
                 OnPropertyChanged(API.ci.SubTiendaID);
             }
         }

        /// <summary>
        /// An unsigned bigint held as UInt64. It is not part of the key, so it may repeat across
        /// rows.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public System.UInt64 DocumentoNo
        {
            get => _DocumentoNo;
            set
            {
                if (_DocumentoNo == value) return;
                _DocumentoNo = value;
                OnPropertyChanged(API.ci.DocumentoNo);
            }
        }

        /// <summary>
        /// Same shape as DocumentoNo and also outside the key.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public System.UInt64 DocumentoNoEnServidor
        {
            get => _DocumentoNoEnServidor;
            set
            {
                if (_DocumentoNoEnServidor == value) return;
                _DocumentoNoEnServidor = value;
                OnPropertyChanged(API.ci.DocumentoNoEnServidor);
            }
        }

        /// <summary>
        /// A tinyint(1) held as a signed byte, so any value from -128 to 127 can be assigned.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public System.SByte SubTiendaDB
        {
            get => _SubTiendaDB;
            set
            {
                if (_SubTiendaDB == value) return;
                _SubTiendaDB = value;
                OnPropertyChanged(API.ci.SubTiendaDB);
            }
        }

        /// <summary>
        /// With InsertValueSql, FreeSql puts current_timestamp() into the insert instead of this
        /// property's value, so whatever is set before inserting is not what the new row stores.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "timestamp", InsertValueSql = "current_timestamp()")]
        public System.DateTime UpdateTimeStamp
        {
            get => _UpdateTimeStamp;
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. Assigning the same instant
                // with a different Kind returns early, keeping the old Kind and raising no
                // notification.
                if (DateTime.Equals(_UpdateTimeStamp, value)) return;
                _UpdateTimeStamp = value;
                OnPropertyChanged(API.ci.UpdateTimeStamp);
            }
        }

        /// <summary>
        /// The key fields start at 0 and "", so a new instance has an empty key until all three are
        /// assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.UInt64 _DocumentoNoEnSubTienda = 0ul;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _DocumentoTipo = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _SubTiendaID = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.UInt64 _DocumentoNo = 0ul;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.UInt64 _DocumentoNoEnServidor = 0ul;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.SByte _SubTiendaDB = 0;
    }
}
