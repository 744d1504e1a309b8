/*
 * Maps rows of the ticketcobro table to an object that FreeSql reads and writes and
 * Newtonsoft.Json serializes, including only JsonProperty members. Every setter compares the new
 * value with its backing field and returns early on a match. Otherwise it stores the value and
 * calls the inherited OnPropertyChanged with the property's name as a literal string. The field
 * initializers set a new instance's state: empty strings for non-nullable text columns, null for
 * Observacion and Fecha, and zero for numbers and the payment-method enum.
 */
using System.Diagnostics;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using DORVOLIO.Models.Dto;

namespace DalroBex
{
    /// <summary>
    /// DisableSyncStructure keeps FreeSql from creating or altering the ticketcobro table from
    /// these attributes, so they must match the existing table.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn),
     FreeSql.DataAnnotations.Table(Name = "ticketcobro", DisableSyncStructure = true)]
    public class Ticketcobro : DataTableBase
    {
        #region Propiedades
        [FreeSql.DataAnnotations.Column(DbType="tinyint(1)"),
         JsonProperty()]
        public sbyte Bloqueado {
            get => _bloqueado;
            set {
                if (_bloqueado == value)return;
                _bloqueado = value;
                OnPropertyChanged("Bloqueado");
            }
        }

        [JsonProperty(),
         FreeSql.DataAnnotations.Column(IsNullable=false,StringLength=40)]
        public string CobroDocNo {
            get => _cobroDocNo;
            set {
                if (string.Equals(_cobroDocNo, value, StringComparison.Ordinal))return;
                _cobroDocNo = value;
                OnPropertyChanged("CobroDocNo");
            }
        }

        /// <summary>
        /// The comparison is ordinal, so a value that differs only in letter case counts as a
        /// change.
        /// </summary>
        [JsonProperty(),
         FreeSql.DataAnnotations.Column(IsNullable=false,StringLength=64)]
        public string DeviceUUID {
            get => _deviceUUID;
            set {
                if (string.Equals(_deviceUUID, value, StringComparison.Ordinal))return;
                _deviceUUID = value;
                OnPropertyChanged("DeviceUUID");
            }
        }

        [FreeSql.DataAnnotations.Column(DbType="bigint(18) unsigned"),
         JsonProperty()]
        public ulong DocumentoNo {
            get => _documentoNo;
            set {
                if (_documentoNo == value)return;
                _documentoNo = value;
                OnPropertyChanged("DocumentoNo");
            }
        }

        /// <summary>
        /// Nullable.Equals treats two nulls as equal, so assigning null to a fresh instance raises
        /// nothing. The date column stores no time of day.
        /// </summary>
        [JsonProperty(),
         FreeSql.DataAnnotations.Column(DbType="date")]
        public Nullable<System.DateTime> Fecha {
            get => _fecha;
            set {
                if (Nullable.Equals(_fecha, value))return;
                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }

        /// <summary>
        /// InsertValueSql makes FreeSql write the SQL literal 'Efectivo' into this column on insert
        /// instead of the property value, so a value set here before insert is not what gets
        /// stored. Later updates write the property value.
        /// </summary>
        [FreeSql.DataAnnotations.Column(InsertValueSql="'Efectivo'"),
         JsonProperty()]
        public ticketcobroFORMADEPAGO FormaDePago {
            get => _formaDePago;
            set {
                if (_formaDePago == value)return;
                _formaDePago = value;
                OnPropertyChanged("FormaDePago");
            }
        }

        /// <summary>
        /// decimal(14,4) allows 10 integer digits and 4 decimals. decimal.Equals ignores scale, so
        /// 5.5m and 5.50m count as the same value and the second assignment raises nothing.
        /// </summary>
        [JsonProperty(),
         FreeSql.DataAnnotations.Column(DbType="decimal(14,4)")]
        public decimal Importe {
            get => _importe;
            set {
                if (decimal.Equals(_importe, value))return;
                _importe = value;
                OnPropertyChanged("Importe");
            }
        }

        [JsonProperty(),
         FreeSql.DataAnnotations.Column(StringLength=2048)]
        public string Observacion {
            get => _observacion;
            set {
                if (string.Equals(_observacion, value, StringComparison.Ordinal))return;
                _observacion = value;
                OnPropertyChanged("Observacion");
            }
        }

        /// <summary>
        /// Has no Column attribute and is mapped by name and ushort type, as is VerificadorID.
        /// </summary>
        [JsonProperty()]
        public ushort OperadorID {
            get => _operadorID;
            set {
                if (_operadorID == value)return;
                _operadorID = value;
                OnPropertyChanged("OperadorID");
            }
        }

        [JsonProperty(),
         FreeSql.DataAnnotations.Column(IsNullable=false,StringLength=16)]
        public string OrdenadorNombre {
            get => _ordenadorNombre;
            set {
                if (string.Equals(_ordenadorNombre, value, StringComparison.Ordinal))return;
                _ordenadorNombre = value;
                OnPropertyChanged("OrdenadorNombre");
            }
        }

        [JsonProperty()]
        public ushort VerificadorID {
            get => _verificadorID;
            set {
                if (_verificadorID == value)return;
                _verificadorID = value;
                OnPropertyChanged("VerificadorID");
            }
        }
        #endregion

        #region Miembros de datos
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte _bloqueado = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cobroDocNo = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _deviceUUID = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong _documentoNo = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<System.DateTime> _fecha = null;

        /// <summary>
        /// Starts at the enum's zero value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ticketcobroFORMADEPAGO _formaDePago = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _importe = 0.0000m;

        /// <summary>
        /// Starts as null, matching the nullable Observacion column.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _observacion = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort _operadorID = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ordenadorNombre = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort _verificadorID = 0;
        #endregion
    }
}
