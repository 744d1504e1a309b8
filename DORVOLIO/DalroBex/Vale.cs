/*
 * Maps one row of the vale table to a change-tracking object that FreeSql reads and writes and
 * Newtonsoft serializes. Every property follows the same pattern. The getter returns a private
 * field. The setter compares the new value with the stored one and returns on equality; otherwise
 * it stores the value and calls the inherited OnPropertyChanged with the name held in the nested
 * ci class. Field initializers set the state of a new object, and Column attributes line each
 * property up with its database type, length and nullability. Because the class opts in to JSON,
 * only members tagged JsonProperty are serialized, which here is every public property.
 */
using System;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.Models.Dto;

namespace DalroBex
{
    /// <summary>
    /// vale
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "vale", DisableSyncStructure = true)]
    public class Vale: DataTableBase
	{
        /// <summary>
        /// Each constant matches its property name character for character; if a property is
        /// renamed without its constant, its notifications go out under a name the object no longer
        /// has.
        /// </summary>
        public class ci
        {
            public const string Bloqueado = "Bloqueado";
            public const string Caducado = "Caducado";
            public const string CreadorID = "CreadorID";
            public const string DeviceUUID = "DeviceUUID";
            public const string DocumentoAdjuntoSimbolo = "DocumentoAdjuntoSimbolo";
            public const string DocumentoDestinoNo = "DocumentoDestinoNo";
            public const string DocumentoDestinoTipo = "DocumentoDestinoTipo";
            public const string DocumentoIntercambioNo = "DocumentoIntercambioNo";
            public const string DocumentoNo = "DocumentoNo";
            public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
            public const string DocumentoNoOriginal = "DocumentoNoOriginal";
            public const string DocumentoOrigenNo = "DocumentoOrigenNo";
            public const string DocumentoOrigenTipo = "DocumentoOrigenTipo";
            public const string EmpresaID = "EmpresaID";
            public const string Fecha = "Fecha";
            public const string FechaCaducada = "FechaCaducada";
            public const string FormaDePago = "FormaDePago";
            public const string Importe = "Importe";
            public const string Localizador = "Localizador";
            public const string Observacion = "Observacion";
            public const string OrdenadorNombre = "OrdenadorNombre";
            public const string Origen = "Origen";
            public const string SubTiendaID = "SubTiendaID";
            public const string TiempoCreado = "TiempoCreado";
            public const string TiempoUsado = "TiempoUsado";
            public const string TiendasCadenaIDCreado = "TiendasCadenaIDCreado";
            public const string TiendasCadenaIDUsado = "TiendasCadenaIDUsado";
            public const string Usado = "Usado";
            public const string UsadorID = "UsadorID";
            public const string VerificadorID = "VerificadorID";
        }
        #region Property Change
        /// <summary>
        /// DocumentoNo is the primary key, and the unsigned bigint column pairs with UInt64, so no
        /// key value turns negative between database and object.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
        public UInt64 DocumentoNo
        { 
            get => documentoNo;
            set
            {
                if (documentoNo == value) return;
                documentoNo = value;
                OnPropertyChanged(ci.DocumentoNo);
            }
        }
        /// <summary>
        /// Bloqueado, like Caducado and Usado, is a tinyint(1) column held as SByte, so the
        /// property accepts any value from -128 to 127, not just 0 and 1.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public SByte Bloqueado
        { 
            get => bloqueado;
            set
            {
                if (bloqueado == value) return;
                bloqueado = value;
                OnPropertyChanged(ci.Bloqueado);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public SByte Caducado
        { 
            get => caducado;
            set
            {
                if (caducado == value) return;
                caducado = value;
                OnPropertyChanged(ci.Caducado);
            }
        }
        /// <summary>
        /// CreadorID has no Column attribute, so FreeSql maps it by property name and type alone,
        /// and UInt16 limits it to 0 to 65535.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public UInt16 CreadorID
        { 
            get => creadorID;
            set
            {
                if (creadorID == value) return;
                creadorID = value;
                OnPropertyChanged(ci.CreadorID);
            }
        }
        /// <summary>
        /// IsNullable = false here agrees with the field below starting at an empty string rather
        /// than null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 64, IsNullable = false)]
        public string DeviceUUID
        { 
            get => deviceUUID;
            set
            {
                if (deviceUUID == value) return;
                deviceUUID = value;
                OnPropertyChanged(ci.DeviceUUID);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string DocumentoAdjuntoSimbolo
        { 
            get => documentoAdjuntoSimbolo;
            set
            {
                if (documentoAdjuntoSimbolo == value) return;
                documentoAdjuntoSimbolo = value;
                OnPropertyChanged(ci.DocumentoAdjuntoSimbolo);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public UInt64 DocumentoDestinoNo
        { 
            get => documentoDestinoNo;
            set
            {
                if (documentoDestinoNo == value) return;
                documentoDestinoNo = value;
                OnPropertyChanged(ci.DocumentoDestinoNo);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string DocumentoDestinoTipo
        { 
            get => documentoDestinoTipo;
            set
            {
                if (documentoDestinoTipo == value) return;
                documentoDestinoTipo = value;
                OnPropertyChanged(ci.DocumentoDestinoTipo);
            }
        }
        /// <summary>
        /// DocumentoIntercambioNo is a signed Int64 over a signed bigint column, unlike the other
        /// document numbers, which are UInt64 over unsigned columns.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "bigint(18)")]
        public Int64 DocumentoIntercambioNo
        { 
            get => documentoIntercambioNo;
            set
            {
                if (documentoIntercambioNo == value) return;
                documentoIntercambioNo = value;
                OnPropertyChanged(ci.DocumentoIntercambioNo);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public UInt64 DocumentoNoEnServidor
        { 
            get => documentoNoEnServidor;
            set
            {
                if (documentoNoEnServidor == value) return;
                documentoNoEnServidor = value;
                OnPropertyChanged(ci.DocumentoNoEnServidor);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public UInt64 DocumentoNoOriginal
        { 
            get => documentoNoOriginal;
            set
            {
                if (documentoNoOriginal == value) return;
                documentoNoOriginal = value;
                OnPropertyChanged(ci.DocumentoNoOriginal);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public UInt64 DocumentoOrigenNo
        { 
            get => documentoOrigenNo;
            set
            {
                if (documentoOrigenNo == value) return;
                documentoOrigenNo = value;
                OnPropertyChanged(ci.DocumentoOrigenNo);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string DocumentoOrigenTipo
        { 
            get => documentoOrigenTipo;
            set
            {
                if (documentoOrigenTipo == value) return;
                documentoOrigenTipo = value;
                OnPropertyChanged(ci.DocumentoOrigenTipo);
            }
        }
        /// <summary>
        /// The 12 in bigint(12) does not narrow the UInt64 property; any value the type holds can
        /// be assigned.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "bigint(12) unsigned")]
        public UInt64 EmpresaID
        { 
            get => empresaID;
            set
            {
                if (empresaID == value) return;
                empresaID = value;
                OnPropertyChanged(ci.EmpresaID);
            }
        }
        /// <summary>
        /// Null compares equal to null, so assigning null twice notifies once.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "date")]
        public DateTime? Fecha
        { 
            get => fecha;
            set
            {
                if (fecha == value) return;
                fecha = value;
                OnPropertyChanged(ci.Fecha);
            }
        }
        /// <summary>
        /// The date column keeps no time of day.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "date")]
        public DateTime? FechaCaducada
        { 
            get => fechaCaducada;
            set
            {
                if (fechaCaducada == value) return;
                fechaCaducada = value;
                OnPropertyChanged(ci.FechaCaducada);
            }
        }
        /// <summary>
        /// When FreeSql builds an insert, InsertValueSql supplies the SQL literal 'Efectivo' for
        /// this column. The field below starts at valeFORMADEPAGO.Efectivo, so a new object and a
        /// newly inserted row begin with the same value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(InsertValueSql = "'Efectivo'")]
        public valeFORMADEPAGO FormaDePago
        { 
            get => formaDePago;
            set
            {
                if (formaDePago == value) return;
                formaDePago = value;
                OnPropertyChanged(ci.FormaDePago);
            }
        }
        /// <summary>
        /// decimal(14,4) keeps four places after the point and ten before it, so 12.34567 has more
        /// places than the column holds. Decimal equality ignores scale: with 12.5 stored,
        /// assigning 12.5000 hits the early return and raises no notification.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public Decimal Importe
        { 
            get => importe;
            set
            {
                if (importe == value) return;
                importe = value;
                OnPropertyChanged(ci.Importe);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 16, IsNullable = false)]
        public string Localizador
        { 
            get => localizador;
            set
            {
                if (localizador == value) return;
                localizador = value;
                OnPropertyChanged(ci.Localizador);
            }
        }
        /// <summary>
        /// Unlike the other strings, Observacion has no IsNullable = false and its field starts at
        /// null. Assigning null to a new object returns early without a notification, while
        /// assigning an empty string stores it and notifies.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 2048)]
        public string Observacion
        { 
            get => observacion;
            set
            {
                if (observacion == value) return;
                observacion = value;
                OnPropertyChanged(ci.Observacion);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 16, IsNullable = false)]
        public string OrdenadorNombre
        { 
            get => ordenadorNombre;
            set
            {
                if (ordenadorNombre == value) return;
                ordenadorNombre = value;
                OnPropertyChanged(ci.OrdenadorNombre);
            }
        }
        /// <summary>
        /// Follows the same pattern as FormaDePago: the literal 'Otro' is used for inserts, and the
        /// field starts at valeORIGEN.Otro.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(InsertValueSql = "'Otro'")]
        public valeORIGEN Origen
        { 
            get => origen;
            set
            {
                if (origen == value) return;
                origen = value;
                OnPropertyChanged(ci.Origen);
            }
        }
        /// <summary>
        /// SubTiendaID is a string of up to 16 characters, while the two TiendasCadenaID properties
        /// below are UInt16 numbers.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 16, IsNullable = false)]
        public string SubTiendaID
        { 
            get => subTiendaID;
            set
            {
                if (subTiendaID == value) return;
                subTiendaID = value;
                OnPropertyChanged(ci.SubTiendaID);
            }
        }
        /// <summary>
        /// This is a datetime column, so it holds the time of day as well, unlike Fecha.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? TiempoCreado
        { 
            get => tiempoCreado;
            set
            {
                if (tiempoCreado == value) return;
                tiempoCreado = value;
                OnPropertyChanged(ci.TiempoCreado);
            }
        }
        /// <summary>
        /// Like TiempoCreado, this is a nullable datetime that reads null until assigned, because
        /// its field has no initializer.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? TiempoUsado
        { 
            get => tiempoUsado;
            set
            {
                if (tiempoUsado == value) return;
                tiempoUsado = value;
                OnPropertyChanged(ci.TiempoUsado);
            }
        }
        /// <summary>
        /// TiendasCadenaIDCreado and TiendasCadenaIDUsado have no Column attribute and map by name;
        /// UInt16 limits each to 0 to 65535.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public UInt16 TiendasCadenaIDCreado
        { 
            get => tiendasCadenaIDCreado;
            set
            {
                if (tiendasCadenaIDCreado == value) return;
                tiendasCadenaIDCreado = value;
                OnPropertyChanged(ci.TiendasCadenaIDCreado);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        public UInt16 TiendasCadenaIDUsado
        { 
            get => tiendasCadenaIDUsado;
            set
            {
                if (tiendasCadenaIDUsado == value) return;
                tiendasCadenaIDUsado = value;
                OnPropertyChanged(ci.TiendasCadenaIDUsado);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public SByte Usado
        { 
            get => usado;
            set
            {
                // SByte values compare by number, so assigning 1 twice notifies only on the first
                // assignment.
                if (usado == value) return;
                usado = value;
                OnPropertyChanged(ci.Usado);
            }
        }
        /// <summary>
        /// UsadorID and VerificadorID, like CreadorID, have no Column attribute and are plain
        /// UInt16 values that start at 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public UInt16 UsadorID
        { 
            get => usadorID;
            set
            {
                if (usadorID == value) return;
                usadorID = value;
                OnPropertyChanged(ci.UsadorID);
            }
        }
        [Newtonsoft.Json.JsonProperty]
        public UInt16 VerificadorID
        { 
            get => verificadorID;
            set
            {
                if (verificadorID == value) return;
                verificadorID = value;
                OnPropertyChanged(ci.VerificadorID);
            }
        }
        #endregion 
        
        #region 字段及构造函数
        /// <summary>
        /// DebuggerBrowsable Never hides these backing fields in the debugger, so only the
        /// properties show. Numeric fields start at zero and the nullable dates at null. Each
        /// string whose column has IsNullable = false starts empty, so a fresh object already fits
        /// those columns.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt64 documentoNo = (UInt64)0;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SByte bloqueado = (SByte)0;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SByte caducado = (SByte)0;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt16 creadorID = (UInt16)0;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string deviceUUID = "";        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string documentoAdjuntoSimbolo = "";        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt64 documentoDestinoNo = (UInt64)0;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string documentoDestinoTipo = "";        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int64 documentoIntercambioNo = (Int64)0;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt64 documentoNoEnServidor = (UInt64)0;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt64 documentoNoOriginal = (UInt64)0;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt64 documentoOrigenNo = (UInt64)0;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string documentoOrigenTipo = "";        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt64 empresaID = (UInt64)0;        
        /// <summary>
        /// With no initializer, Fecha reads null until a value is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? fecha;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? fechaCaducada;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private valeFORMADEPAGO formaDePago = valeFORMADEPAGO.Efectivo;        
        /// <summary>
        /// new decimal(0, 0, 0, false, 4) is zero with a scale of four, that is 0.0000, matching
        /// the four places of Importe. It still equals 0m, so setting Importe to 0 on a new object
        /// raises no notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Decimal importe = new decimal(0, 0, 0, false, 4);        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string localizador = "";        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string observacion = null;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ordenadorNombre = "";        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private valeORIGEN origen = valeORIGEN.Otro;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string subTiendaID = "";        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? tiempoCreado;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? tiempoUsado;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt16 tiendasCadenaIDCreado = (UInt16)0;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt16 tiendasCadenaIDUsado = (UInt16)0;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SByte usado = (SByte)0;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt16 usadorID = (UInt16)0;        
        /// <summary>
        /// Like the other ID fields, this starts at 0, so a new object carries 0 in VerificadorID
        /// until it is set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UInt16 verificadorID = (UInt16)0;        
        #endregion
    }
}
