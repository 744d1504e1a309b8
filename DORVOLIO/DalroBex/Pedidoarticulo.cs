/*
 * Maps one row of the pedidoarticulo table to an object that FreeSql can read and write and
 * Json.NET can serialize, with each column exposed as a property over a private field. Every
 * setter compares the incoming value with its field and returns early when they are equal.
 * Otherwise it stores the value and then calls OnPropertyChanged with the matching name from ci.
 * Json.NET runs in opt-in mode, so only members marked JsonProperty, here each public column
 * property, go into or come out of JSON, while the private fields stay out. DisableSyncStructure
 * keeps FreeSql from creating or altering the table from this class, so editing a Column attribute
 * changes the mapping but not the table itself.
 */
using DORVOLIO.Models.Dto;
using FreeSql;
using Newtonsoft.Json;
using System;
using FreeSql.DataAnnotations;
using DORVOLIO.Extensions;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;

namespace DalroBex
{
    /// <summary>
    /// DataTable | 数据表 | pedidoarticulo
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "pedidoarticulo", DisableSyncStructure = true)]
    public class Pedidoarticulo : DataTableBase
    {

        #region ColumnDefine , PropertyName
        /// <summary>
        /// Names passed to OnPropertyChanged. Each value equals its property name, so renaming a
        /// property means renaming its constant too, or listeners will get a name that matches no
        /// property.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// Being const, these strings are copied into each calling assembly at compile time, so
            /// a changed value reaches another assembly only once that assembly is rebuilt.
            /// </summary>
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
        #endregion

        #region Property , ModifiedProperty , ctor

        /// <summary>
        /// StringLength 20 and IsNullable false shape the column only: the setter below checks
        /// neither length nor null, so a 25-character string or a null is stored and reported like
        /// any other value.
        /// </summary>
        [JsonProperty, Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID
        {
            get => p_ArticuloID;
            
            // Json.NET fills JsonProperty members through their setters, so deserializing raises a
            // change for each value that differs from the field's starting value, while an
            // ArticuloID of "" raises none.
            set
            {
                // string.Equals is ordinal and case-sensitive, so "abc" to "ABC" raises a change.
                // null and "" count as different, so going from "" to null raises a change.
                if (string.Equals(p_ArticuloID, value)) return;
                p_ArticuloID = value;
                // Reached only after a real change: assigning "A1" twice in a row raises one
                // event, on the first assignment, and nothing on the second.
                OnPropertyChanged(ci.ArticuloID);
            }  
        }

        /// <summary>
        /// decimal(12,4) holds up to 8 integer digits and 4 decimals, for example 12345678.1234.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Cantidad
        {
            get => p_Cantidad;
            set
            {
                // decimal.Equals compares by value, not scale, so setting 1.0m over 1.0000m raises
                // no change and keeps the old scale.
                if (decimal.Equals(p_Cantidad, value)) return;
                p_Cantidad = value;
                // Called after the field is written, so a handler that reads Cantidad during the
                // event already gets the new value; swapping these two lines would hand it the old
                // one.
                OnPropertyChanged(ci.Cantidad);
            }
        }

        /// <summary>
        /// Same 20-character NOT NULL mapping as ArticuloID, and its field also starts as "", so a
        /// new object already meets the NOT NULL rule without any assignment.
        /// </summary>
        [JsonProperty, Column(StringLength = 20, IsNullable = false)]
        public string CodigoBarra
        {
            get => p_CodigoBarra;
            
            set
            {
                if (string.Equals(p_CodigoBarra, value)) return;
                p_CodigoBarra = value;
                OnPropertyChanged(ci.CodigoBarra);
            }  
        }

        /// <summary>
        /// tinyint(1) flag stored as sbyte, so any value from -128 to 127 fits in the property.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte CodigoBarraBalanza
        {
            get => p_CodigoBarraBalanza;
            
            set
            {
                // Plain numeric comparison: 1 and 2 are both nonzero, yet moving a flag from 1 to
                // 2 still counts as a change and raises an event.
                if (p_CodigoBarraBalanza == value) return;
                p_CodigoBarraBalanza = value;
                OnPropertyChanged(ci.CodigoBarraBalanza);
            }
        }

        /// <summary>
        /// Unlike the other string columns this one has no IsNullable=false and its field starts as
        /// null, so a new object holds null here and Json.NET writes it as null under its default
        /// settings; setting it to "" counts as a change.
        /// </summary>
        [JsonProperty, Column(StringLength = 1024)]
        public string Comentario
        {
            get => p_Comentario;
            
            set
            {
                if (string.Equals(p_Comentario, value)) return;
                p_Comentario = value;
                OnPropertyChanged(ci.Comentario);
            }  
        }

        /// <summary>
        /// decimal(5,2) allows at most 999.99, for example 15.50.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal Descuento
        {
            get => p_Descuento;
            set
            {
                if (decimal.Equals(p_Descuento, value)) return;
                p_Descuento = value;
                OnPropertyChanged(ci.Descuento);
            }
        }

        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte DescuentoCambioProhibido
        {
            get => p_DescuentoCambioProhibido;
            
            set
            {
                if (p_DescuentoCambioProhibido == value) return;
                p_DescuentoCambioProhibido = value;
                OnPropertyChanged(ci.DescuentoCambioProhibido);
            }
        }

        /// <summary>
        /// Unsigned bigint maps to ulong, so the full unsigned 64-bit range fits without a sign.
        /// </summary>
        [JsonProperty, Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNo
        {
            get => p_DocumentoNo;
            
            set
            {
                // Zero is both the type default and the starting value, so setting DocumentoNo to
                // 0 on a new object raises no change; the same holds for every numeric and flag
                // property here.
                if (p_DocumentoNo == value) return;
                p_DocumentoNo = value;
                OnPropertyChanged(ci.DocumentoNo);
            }
        }

        /// <summary>
        /// Same decimal(5,2) range as Descuento, up to 999.99.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal IVA
        {
            get => p_IVA;
            set
            {
                if (decimal.Equals(p_IVA, value)) return;
                p_IVA = value;
                OnPropertyChanged(ci.IVA);
            }
        }

        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte NecesitaSerialNo
        {
            get => p_NecesitaSerialNo;
            
            set
            {
                if (p_NecesitaSerialNo == value) return;
                p_NecesitaSerialNo = value;
                OnPropertyChanged(ci.NecesitaSerialNo);
            }
        }

        [JsonProperty, Column(StringLength = 80, IsNullable = false)]
        public string NombreCN
        {
            get => p_NombreCN;
            
            set
            {
                if (string.Equals(p_NombreCN, value)) return;
                p_NombreCN = value;
                OnPropertyChanged(ci.NombreCN);
            }  
        }

        /// <summary>
        /// No StringLength is given, so FreeSql's default length applies to this column.
        /// </summary>
        [JsonProperty, Column(IsNullable = false)]
        public string NombreES
        {
            get => p_NombreES;
            
            set
            {
                if (string.Equals(p_NombreES, value)) return;
                p_NombreES = value;
                OnPropertyChanged(ci.NombreES);
            }  
        }

        /// <summary>
        /// No Column attribute, so FreeSql maps the column from the uint type alone.
        /// </summary>
        [JsonProperty]
        public uint OrdenNo
        {
            get => p_OrdenNo;
            
            set
            {
                if (p_OrdenNo == value) return;
                p_OrdenNo = value;
                OnPropertyChanged(ci.OrdenNo);
            }
        }

        /// <summary>
        /// Same decimal(12,4) column as Cantidad and PrecioCoste, so the largest value that fits is
        /// 99999999.9999.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Precio
        {
            get => p_Precio;
            set
            {
                if (decimal.Equals(p_Precio, value)) return;
                p_Precio = value;
                OnPropertyChanged(ci.Precio);
            }
        }

        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PrecioCoste
        {
            get => p_PrecioCoste;
            set
            {
                if (decimal.Equals(p_PrecioCoste, value)) return;
                p_PrecioCoste = value;
                OnPropertyChanged(ci.PrecioCoste);
            }
        }

        /// <summary>
        /// No Column attribute, so FreeSql maps the column from the ushort type alone.
        /// </summary>
        [JsonProperty]
        public ushort PropCount
        {
            get => p_PropCount;
            
            set
            {
                // ushort tops out at 65535; PropCount++ at that value wraps to 0 in unchecked
                // code, and the setter reports the wrap as an ordinary change.
                if (p_PropCount == value) return;
                p_PropCount = value;
                OnPropertyChanged(ci.PropCount);
            }
        }

        /// <summary>
        /// Holds at most 4 characters, the same limit as PropID2.
        /// </summary>
        [JsonProperty, Column(StringLength = 4, IsNullable = false)]
        public string PropID1
        {
            get => p_PropID1;
            
            set
            {
                // Comparison is on the exact text, so "A " with a trailing space differs from "A"
                // and raises a change.
                if (string.Equals(p_PropID1, value)) return;
                p_PropID1 = value;
                OnPropertyChanged(ci.PropID1);
            }  
        }

        [JsonProperty, Column(StringLength = 4, IsNullable = false)]
        public string PropID2
        {
            get => p_PropID2;
            
            set
            {
                if (string.Equals(p_PropID2, value)) return;
                p_PropID2 = value;
                OnPropertyChanged(ci.PropID2);
            }  
        }

        [JsonProperty, Column(StringLength = 160, IsNullable = false)]
        public string Propiedad
        {
            get => p_Propiedad;
            
            set
            {
                if (string.Equals(p_Propiedad, value)) return;
                p_Propiedad = value;
                OnPropertyChanged(ci.Propiedad);
            }  
        }

        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal REQ
        {
            get => p_REQ;
            set
            {
                if (decimal.Equals(p_REQ, value)) return;
                p_REQ = value;
                OnPropertyChanged(ci.REQ);
            }
        }

        /// <summary>
        /// Up to 4096 characters.
        /// </summary>
        [JsonProperty, Column(StringLength = 4096, IsNullable = false)]
        public string SerialNo
        {
            get => p_SerialNo;
            
            set
            {
                // string.Equals checks length first, so serials of different length are told apart
                // at once, while two 4096-character serials that differ only in the last character
                // are compared in full.
                if (string.Equals(p_SerialNo, value)) return;
                p_SerialNo = value;
                OnPropertyChanged(ci.SerialNo);
            }  
        }

        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Temporal
        {
            get => p_Temporal;
            
            set
            {
                if (p_Temporal == value) return;
                p_Temporal = value;
                OnPropertyChanged(ci.Temporal);
            }
        }

        #endregion
        
        #region Field

        /// <summary>
        /// Hidden from the debugger so each value shows once, under its property. Initial values
        /// are assigned straight to the fields, so building an object raises no change events.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string p_ArticuloID = "";
        /// <summary>
        /// The 0.0000m literal carries scale 4, so a new object prints Cantidad as "0.0000",
        /// matching the four decimals of its column; since the setter ignores value-equal input,
        /// assigning 0m keeps that scale.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal p_Cantidad = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string p_CodigoBarra = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte p_CodigoBarraBalanza = 0;
        /// <summary>
        /// The only field that starts as null; every other string starts as "", in line with the
        /// NOT NULL columns it backs.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string p_Comentario = null;
        /// <summary>
        /// Scale 2, the same as the decimal(5,2) column, so it prints as "0.00".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal p_Descuento = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte p_DescuentoCambioProhibido = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong p_DocumentoNo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal p_IVA = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte p_NecesitaSerialNo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string p_NombreCN = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string p_NombreES = "";
        /// <summary>
        /// OrdenNo and PropCount start at the bottom of their unsigned ranges, so decrementing
        /// either on a new object wraps in unchecked code, to 4294967295 and 65535 respectively.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private uint p_OrdenNo = 0;
        /// <summary>
        /// Precio and PrecioCoste also start with scale 4, like Cantidad, matching their
        /// decimal(12,4) columns.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal p_Precio = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal p_PrecioCoste = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort p_PropCount = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string p_PropID1 = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string p_PropID2 = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string p_Propiedad = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal p_REQ = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string p_SerialNo = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte p_Temporal = 0;
        
        #endregion

    }
}
