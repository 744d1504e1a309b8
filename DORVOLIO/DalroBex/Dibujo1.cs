/*
 * Maps a row of the dibujo table to an object holding a database-generated unsigned 64-bit key and
 * a byte array stored as longblob. Each setter keeps its current value and skips OnPropertyChanged
 * when the new value is equal; otherwise it stores the value and notifies.
 */
using System;
using System.Diagnostics;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;
using API = DORVOLIO.API;

namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "dibujo", DisableSyncStructure = true)]
    public class Dibujo1 : DataTableBase
	{
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.UInt64 _DibujoID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Byte[] _Dibujo;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true)]
        public System.UInt64 DibujoID
        {
            get => _DibujoID;
            set
            {
                if (_DibujoID == value) return;
                _DibujoID = value;
                OnPropertyChanged(API.ci.DibujoID);
            }
        }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "longblob")]
        public System.Byte[] Dibujo
        {
            get => _Dibujo;
            set
            {
                // For arrays, Equals compares references, so assigning a different array with
                // identical bytes still notifies, while editing bytes inside the current array
                // raises nothing.
                if (Equals(_Dibujo, value)) return;
                _Dibujo = value;
                OnPropertyChanged(API.ci.Dibujo);
            }
        }
    }
}
