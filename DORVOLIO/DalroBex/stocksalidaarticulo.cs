/*
 * Maps one row of the "stocksalidaarticulo" table to an object. Each public property wraps a
 * private backing field declared lower down. Its setter compares the new value with the stored one
 * and returns at once if they are equal. Otherwise it stores the value and calls OnPropertyChanged
 * with the matching name from the nested ci class, so a notification is raised only when a value
 * really changes. The attributes drive two mappings from the same properties: Newtonsoft JSON
 * serialization and the FreeSql column definitions.
 */
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using System;
using System.Diagnostics;
using DORVOLIO.API;

namespace DalroBex
{
   /// <summary>
   /// With MemberSerialization.OptIn, Newtonsoft serializes only members marked JsonProperty, so
   /// the private backing fields stay out of the JSON. DisableSyncStructure stops FreeSql from
   /// creating or altering the table to match this class.
   /// </summary>
   [JsonObject(MemberSerialization.OptIn), Table(Name = "stocksalidaarticulo", DisableSyncStructure = true)]
   public class Stocksalidaarticulo: DataTableBase
   {
       /// <summary>
       /// Holds one string constant per mapped property, each equal to that property's own name.
       /// Setters pass these to OnPropertyChanged, so renaming a property means updating its
       /// constant to keep the names in step.
       /// </summary>
       public class ci
       {
           public const string ArticuloID = "ArticuloID";
           public const string Cantidad = "Cantidad";
           public const string CodigoBarra = "CodigoBarra";
           public const string CodigoBarraBalanza = "CodigoBarraBalanza";
           public const string Comentario = "Comentario";
           public const string Descuento = "Descuento";
           public const string DescuentoCambioProhibido = "DescuentoCambioProhibido";
           public const string DocumentoNo = "DocumentoNo";
           public const string IVA = "IVA";
           public const string NecesitaSerialNo = "NecesitaSerialNo";
           public const string NombreCN = "NombreCN";
           public const string NombreES = "NombreES";
           public const string OrdenNo = "OrdenNo";
           public const string Precio = "Precio";
           public const string PrecioCoste = "PrecioCoste";
           public const string PropCount = "PropCount";
           public const string PropID1 = "PropID1";
           public const string PropID2 = "PropID2";
           public const string Propiedad = "Propiedad";
           public const string REQ = "REQ";
           public const string SerialNo = "SerialNo";
           public const string Temporal = "Temporal";
       }
        /// <summary>
        /// The ordinal comparison makes a change of case a real change: "abc" to "ABC" stores the
        /// value and notifies. Null to null counts as equal and returns early.
        /// </summary>
        [JsonProperty, Column(StringLength = 20, IsNullable=false)]
        public string ArticuloID { get => articuloID; set { if (string.Equals(articuloID,value, StringComparison.Ordinal)) { return; }; articuloID = value; OnPropertyChanged( ci.ArticuloID); } }

        /// <summary>
        /// A decimal(12,4) column holds at most 8 digits before the point and 4 after.
        /// decimal.Equals compares numeric value, so setting 1.0 over a stored 1.0000 is treated as
        /// no change and raises no notification.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Cantidad { get => cantidad; set { if (decimal.Equals(cantidad,value)) { return; }; cantidad = value; OnPropertyChanged( ci.Cantidad); } }

        [JsonProperty, Column(StringLength = 20, IsNullable=false)]
        public string CodigoBarra { get => codigoBarra; set { if (string.Equals(codigoBarra,value, StringComparison.Ordinal)) { return; }; codigoBarra = value; OnPropertyChanged( ci.CodigoBarra); } }

        /// <summary>
        /// This flag is an sbyte stored as tinyint(1), and the setter compares it with ==. Any
        /// sbyte value is accepted here, not just 0 and 1.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte CodigoBarraBalanza { get => codigoBarraBalanza; set { if (codigoBarraBalanza == value) { return; }; codigoBarraBalanza = value; OnPropertyChanged( ci.CodigoBarraBalanza); } }

        /// <summary>
        /// This is the only string column not marked IsNullable=false, and its backing field starts
        /// as null. A freshly built row therefore carries a null comment rather than an empty
        /// string.
        /// </summary>
        [JsonProperty, Column( StringLength = 1024)]
        public string Comentario { get => comentario; set { if (string.Equals(comentario,value, StringComparison.Ordinal)) { return; }; comentario = value; OnPropertyChanged( ci.Comentario); } }

        /// <summary>
        /// A decimal(5,2) column allows values up to 999.99. Larger values fit in the C# decimal
        /// but not in the column.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal Descuento { get => descuento; set { if (decimal.Equals(descuento,value)) { return; }; descuento = value; OnPropertyChanged( ci.Descuento); } }

        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte DescuentoCambioProhibido { get => descuentoCambioProhibido; set { if (descuentoCambioProhibido == value) { return; }; descuentoCambioProhibido = value; OnPropertyChanged( ci.DescuentoCambioProhibido); } }

        /// <summary>
        /// An unsigned bigint is mapped to ulong, so document numbers cannot be negative. The
        /// default of 0 marks a row not yet tied to a document.
        /// </summary>
        [JsonProperty, Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNo { get => documentoNo; set { if (documentoNo == value) { return; }; documentoNo = value; OnPropertyChanged( ci.DocumentoNo); } }

        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal IVA { get => iVA; set { if (decimal.Equals(iVA,value)) { return; }; iVA = value; OnPropertyChanged( ci.IVA); } }

        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte NecesitaSerialNo { get => necesitaSerialNo; set { if (necesitaSerialNo == value) { return; }; necesitaSerialNo = value; OnPropertyChanged( ci.NecesitaSerialNo); } }

        [JsonProperty, Column(StringLength = 80, IsNullable=false)]
        public string NombreCN { get => nombreCN; set { if (string.Equals(nombreCN,value, StringComparison.Ordinal)) { return; }; nombreCN = value; OnPropertyChanged( ci.NombreCN); } }

        /// <summary>
        /// No StringLength is given here, so the column length comes from FreeSql's own default for
        /// strings rather than from this class.
        /// </summary>
        [JsonProperty, Column(IsNullable=false)]
        public string NombreES { get => nombreES; set { if (string.Equals(nombreES,value, StringComparison.Ordinal)) { return; }; nombreES = value; OnPropertyChanged( ci.NombreES); } }

        /// <summary>
        /// OrdenNo and PropCount carry no Column attribute, so their database type is inferred from
        /// the C# type alone.
        /// </summary>
        [JsonProperty]
        public uint OrdenNo { get => ordenNo; set { if (ordenNo == value) { return; }; ordenNo = value; OnPropertyChanged( ci.OrdenNo); } }

        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Precio { get => precio; set { if (decimal.Equals(precio,value)) { return; }; precio = value; OnPropertyChanged( ci.Precio); } }

        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PrecioCoste { get => precioCoste; set { if (decimal.Equals(precioCoste,value)) { return; }; precioCoste = value; OnPropertyChanged( ci.PrecioCoste); } }

        [JsonProperty]
        public ushort PropCount { get => propCount; set { if (propCount == value) { return; }; propCount = value; OnPropertyChanged( ci.PropCount); } }

        /// <summary>
        /// PropID1 and PropID2 are each limited to 4 characters in the column. Their setters do not
        /// check length.
        /// </summary>
        [JsonProperty, Column(StringLength = 4, IsNullable=false)]
        public string PropID1 { get => propID1; set { if (string.Equals(propID1,value, StringComparison.Ordinal)) { return; }; propID1 = value; OnPropertyChanged( ci.PropID1); } }

        [JsonProperty, Column(StringLength = 4, IsNullable=false)]
        public string PropID2 { get => propID2; set { if (string.Equals(propID2,value, StringComparison.Ordinal)) { return; }; propID2 = value; OnPropertyChanged( ci.PropID2); } }

        [JsonProperty, Column(StringLength = 160, IsNullable=false)]
        public string Propiedad { get => propiedad; set { if (string.Equals(propiedad,value, StringComparison.Ordinal)) { return; }; propiedad = value; OnPropertyChanged( ci.Propiedad); } }

        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal REQ { get => rEQ; set { if (decimal.Equals(rEQ,value)) { return; }; rEQ = value; OnPropertyChanged( ci.REQ); } }

        /// <summary>
        /// A 4096-character column is the widest string here. The setter does not trim or check
        /// length.
        /// </summary>
        [JsonProperty, Column(StringLength = 4096, IsNullable=false)]
        public string SerialNo { get => serialNo; set { if (string.Equals(serialNo,value, StringComparison.Ordinal)) { return; }; serialNo = value; OnPropertyChanged( ci.SerialNo); } }

        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Temporal { get => temporal; set { if (temporal == value) { return; }; temporal = value; OnPropertyChanged( ci.Temporal); } }

        /// <summary>
        /// DebuggerBrowsable Never hides the backing fields from debugger windows, so only the
        /// properties appear. Each initializer sets the value a newly constructed row starts with.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string articuloID = "";

        /// <summary>
        /// The literal 0.0000M carries scale 4, matching the column's four decimal places. It is
        /// still numerically equal to 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal cantidad = 0.0000M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string codigoBarra = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        sbyte codigoBarraBalanza = 0;

        /// <summary>
        /// A null start differs from the empty-string start of the other string fields. Code
        /// reading Comentario must allow for null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string comentario = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal descuento = 0.00M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        sbyte descuentoCambioProhibido = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ulong documentoNo = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal iVA = 0.00M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        sbyte necesitaSerialNo = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string nombreCN = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string nombreES = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        uint ordenNo = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal precio = 0.0000M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal precioCoste = 0.0000M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ushort propCount = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string propID1 = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string propID2 = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string propiedad = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal rEQ = 0.00M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string serialNo = "";

        /// <summary>
        /// Like the other sbyte flags, Temporal starts at 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        sbyte temporal = 0;
   }
}
