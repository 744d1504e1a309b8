/*
 * Defines an entity object for one row of the empaquearticulo table: one public property per
 * column, each wrapping a private backing field that holds a default value. FreeSql reads the
 * Table and Column attributes to map the properties to columns, and Newtonsoft.Json serializes
 * only the properties marked JsonProperty. Every setter compares the incoming value with the
 * stored one and returns early when they are equal. Otherwise it stores the value and calls
 * OnPropertyChanged, inherited from DataTableBase, passing the matching name constant from the
 * nested ci class. The setters validate nothing; length, precision and nullability appear only in
 * the column attributes.
 */
using FreeSql.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DORVOLIO.Models.Dto;
using FreeSql.Internal.Model;
using FreeSql.Extensions;
using DORVOLIO.API;
using Newtonsoft.Json;

namespace DalroBex {
    /// <summary>
    /// OptIn limits JSON output to members carrying JsonProperty, so the double-underscore backing
    /// fields and the ci constants stay out of the payload. DisableSyncStructure stops FreeSql from
    /// creating or altering the empaquearticulo table from this class, so the attributes below must
    /// match the existing table rather than define it.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)] 
    [Table(Name = "empaquearticulo", DisableSyncStructure = true)]         
    public class Empaquearticulo : DataTableBase
    {
        /// <summary>
        /// Each constant's value is exactly the name of the property it is paired with, and the
        /// setters pass these constants instead of literals. Renaming a property means updating its
        /// constant here too, or notifications would carry the old name.
        /// </summary>
        public class ci
        {
            public const string ArticuloID = "ArticuloID";
            public const string Cantidad = "Cantidad";
            public const string CaseNumber = "CaseNumber";
            public const string CodigoBarra = "CodigoBarra";
            public const string CodigoBarraBalanza = "CodigoBarraBalanza";
            public const string Comentario = "Comentario";
            public const string Descuento = "Descuento";
            public const string DescuentoCambioProhibido = "DescuentoCambioProhibido";
            public const string DocumentoNo = "DocumentoNo";
            public const string EmpresaID = "EmpresaID";
            public const string IVA = "IVA";
            public const string NecesitaSerialNo = "NecesitaSerialNo";
            public const string NombreCN = "NombreCN";
            public const string NombreES = "NombreES";
            public const string OrdenNo = "OrdenNo";
            public const string PedidoProveedorNo = "PedidoProveedorNo";
            public const string PedidoProveedorOrdenNo = "PedidoProveedorOrdenNo";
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
        /// This is the pattern for every string property in the class. The static String.Equals is
        /// a null-safe, ordinal, case-sensitive comparison, so changing "abc" to "ABC" raises a
        /// notification while assigning the same text again does nothing. A fresh object holds "",
        /// so assigning "" raises nothing, while null differs from "" and is stored and reported,
        /// because the setter does not check IsNullable = false.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public     string ArticuloID
        {
            get => this.__ArticuloID;
            set { if (String.Equals(this.__ArticuloID, value)) return; this.__ArticuloID = value; this.OnPropertyChanged(ci.ArticuloID); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __ArticuloID = "";

        /// <summary>
        /// decimal(12,4) allows up to eight integer digits and four decimal places, such as
        /// 12345678.1234.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public     decimal Cantidad
        {
            get => this.__Cantidad;
            // decimal.Equals compares numeric value and ignores scale, so setting 2.0M when
            // 2.0000M is stored counts as equal: no notification fires and the stored value keeps
            // its old scale.
            set { if (decimal.Equals(this.__Cantidad, value)) return; this.__Cantidad = value; this.OnPropertyChanged(ci.Cantidad); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     decimal __Cantidad = 0.0000M;

        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public     string CaseNumber
        {
            get => this.__CaseNumber;
            set { if (String.Equals(this.__CaseNumber, value)) return; this.__CaseNumber = value; this.OnPropertyChanged(ci.CaseNumber); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __CaseNumber = "";

        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public     string CodigoBarra
        {
            get => this.__CodigoBarra;
            set { if (String.Equals(this.__CodigoBarra, value)) return; this.__CodigoBarra = value; this.OnPropertyChanged(ci.CodigoBarra); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __CodigoBarra = "";

        /// <summary>
        /// tinyint(1) is read into an sbyte, which covers -128 to 127; the setter accepts any of
        /// those values, not only 0 and 1.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public     sbyte CodigoBarraBalanza
        {
            get => this.__CodigoBarraBalanza;
            set { if (SByte.Equals(this.__CodigoBarraBalanza, value)) return; this.__CodigoBarraBalanza = value; this.OnPropertyChanged(ci.CodigoBarraBalanza); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     sbyte __CodigoBarraBalanza = 0;

        [JsonProperty]
        [Column(StringLength = 1024)]
        public     string Comentario
        {
            get => this.__Comentario;
            set { if (String.Equals(this.__Comentario, value)) return; this.__Comentario = value; this.OnPropertyChanged(ci.Comentario); }
        }
        /// <summary>
        /// Unlike the other string fields, this one starts as null, matching a column declared
        /// without IsNullable = false, so a new row carries null rather than an empty string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __Comentario = null;

        /// <summary>
        /// decimal(5,2) holds at most three integer digits and two decimals, so 999.99 is the
        /// largest value the column fits; IVA and REQ share this type.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public     decimal Descuento
        {
            get => this.__Descuento;
            set { if (decimal.Equals(this.__Descuento, value)) return; this.__Descuento = value; this.OnPropertyChanged(ci.Descuento); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     decimal __Descuento = 0.00M;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public     sbyte DescuentoCambioProhibido
        {
            get => this.__DescuentoCambioProhibido;
            set { if (SByte.Equals(this.__DescuentoCambioProhibido, value)) return; this.__DescuentoCambioProhibido = value; this.OnPropertyChanged(ci.DescuentoCambioProhibido); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     sbyte __DescuentoCambioProhibido = 0;

        /// <summary>
        /// ulong matches the unsigned bigint column, so values from 0 up to 18446744073709551615
        /// fit without sign loss; the (18) is a display width, not a range limit.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public     ulong DocumentoNo
        {
            get => this.__DocumentoNo;
            // UInt64.Equals is a plain value comparison, so setting DocumentoNo to its current
            // value, for example 0 on a new row, raises nothing.
            set { if (UInt64.Equals(this.__DocumentoNo, value)) return; this.__DocumentoNo = value; this.OnPropertyChanged(ci.DocumentoNo); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     ulong __DocumentoNo = 0;

        /// <summary>
        /// EmpresaID declares a smaller display width than DocumentoNo but has the same unsigned
        /// 64-bit range.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(12) unsigned")]
        public     ulong EmpresaID
        {
            get => this.__EmpresaID;
            set { if (UInt64.Equals(this.__EmpresaID, value)) return; this.__EmpresaID = value; this.OnPropertyChanged(ci.EmpresaID); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     ulong __EmpresaID = 0;

        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public     decimal IVA
        {
            get => this.__IVA;
            set { if (decimal.Equals(this.__IVA, value)) return; this.__IVA = value; this.OnPropertyChanged(ci.IVA); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     decimal __IVA = 0.00M;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public     sbyte NecesitaSerialNo
        {
            get => this.__NecesitaSerialNo;
            set { if (SByte.Equals(this.__NecesitaSerialNo, value)) return; this.__NecesitaSerialNo = value; this.OnPropertyChanged(ci.NecesitaSerialNo); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     sbyte __NecesitaSerialNo = 0;

        [JsonProperty]
        [Column(StringLength = 80, IsNullable = false)]
        public     string NombreCN
        {
            get => this.__NombreCN;
            set { if (String.Equals(this.__NombreCN, value)) return; this.__NombreCN = value; this.OnPropertyChanged(ci.NombreCN); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __NombreCN = "";

        [JsonProperty]
        [Column(IsNullable = false)]
        public     string NombreES
        {
            get => this.__NombreES;
            set { if (String.Equals(this.__NombreES, value)) return; this.__NombreES = value; this.OnPropertyChanged(ci.NombreES); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __NombreES = "";

        /// <summary>
        /// This property has no Column attribute, so FreeSql maps the uint by its own default type
        /// rules; PedidoProveedorOrdenNo and PropCount are mapped the same way.
        /// </summary>
        [JsonProperty]
        public     uint OrdenNo
        {
            get => this.__OrdenNo;
            set { if (UInt32.Equals(this.__OrdenNo, value)) return; this.__OrdenNo = value; this.OnPropertyChanged(ci.OrdenNo); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     uint __OrdenNo = 0;

        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public     ulong PedidoProveedorNo
        {
            get => this.__PedidoProveedorNo;
            set { if (UInt64.Equals(this.__PedidoProveedorNo, value)) return; this.__PedidoProveedorNo = value; this.OnPropertyChanged(ci.PedidoProveedorNo); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     ulong __PedidoProveedorNo = 0;

        [JsonProperty]
        public     uint PedidoProveedorOrdenNo
        {
            get => this.__PedidoProveedorOrdenNo;
            set { if (UInt32.Equals(this.__PedidoProveedorOrdenNo, value)) return; this.__PedidoProveedorOrdenNo = value; this.OnPropertyChanged(ci.PedidoProveedorOrdenNo); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     uint __PedidoProveedorOrdenNo = 0;

        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public     decimal Precio
        {
            get => this.__Precio;
            set { if (decimal.Equals(this.__Precio, value)) return; this.__Precio = value; this.OnPropertyChanged(ci.Precio); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     decimal __Precio = 0.0000M;

        /// <summary>
        /// PrecioCoste has the same decimal(12,4) shape and equality rule as Precio, so both keep
        /// four decimal places in the table.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public     decimal PrecioCoste
        {
            get => this.__PrecioCoste;
            set { if (decimal.Equals(this.__PrecioCoste, value)) return; this.__PrecioCoste = value; this.OnPropertyChanged(ci.PrecioCoste); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     decimal __PrecioCoste = 0.0000M;

        [JsonProperty]
        public     ushort PropCount
        {
            get => this.__PropCount;
            set { if (UInt16.Equals(this.__PropCount, value)) return; this.__PropCount = value; this.OnPropertyChanged(ci.PropCount); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     ushort __PropCount = 0;

        /// <summary>
        /// PropID1 and PropID2 are limited to four characters in the column, but the setter itself
        /// neither trims nor checks length.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 4, IsNullable = false)]
        public     string PropID1
        {
            get => this.__PropID1;
            set { if (String.Equals(this.__PropID1, value)) return; this.__PropID1 = value; this.OnPropertyChanged(ci.PropID1); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __PropID1 = "";

        [JsonProperty]
        [Column(StringLength = 4, IsNullable = false)]
        public     string PropID2
        {
            get => this.__PropID2;
            set { if (String.Equals(this.__PropID2, value)) return; this.__PropID2 = value; this.OnPropertyChanged(ci.PropID2); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __PropID2 = "";

        [JsonProperty]
        [Column(StringLength = 160, IsNullable = false)]
        public     string Propiedad
        {
            get => this.__Propiedad;
            set { if (String.Equals(this.__Propiedad, value)) return; this.__Propiedad = value; this.OnPropertyChanged(ci.Propiedad); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __Propiedad = "";

        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public     decimal REQ
        {
            get => this.__REQ;
            set { if (decimal.Equals(this.__REQ, value)) return; this.__REQ = value; this.OnPropertyChanged(ci.REQ); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     decimal __REQ = 0.00M;

        /// <summary>
        /// SerialNo allows up to 4096 characters, far more than any other string column in this
        /// class.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 4096, IsNullable = false)]
        public     string SerialNo
        {
            get => this.__SerialNo;
            set { if (String.Equals(this.__SerialNo, value)) return; this.__SerialNo = value; this.OnPropertyChanged(ci.SerialNo); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     String __SerialNo = "";

        /// <summary>
        /// This is the last property. A new flag column added here needs a constant in ci, a
        /// JsonProperty attribute and the same compare-store-notify setter to behave like the rest.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public     sbyte Temporal
        {
            get => this.__Temporal;
            set { if (SByte.Equals(this.__Temporal, value)) return; this.__Temporal = value; this.OnPropertyChanged(ci.Temporal); }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private     sbyte __Temporal = 0;
    }
}
