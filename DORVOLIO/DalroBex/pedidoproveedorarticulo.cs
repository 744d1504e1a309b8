using DORVOLIO.API;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DalroBex
{
    /// <summary>
    /// Only members marked JsonProperty are serialised, so the backing fields below never appear in
    /// JSON. DisableSyncStructure stops FreeSql from creating or altering this table, so each
    /// Column attribute here must match the existing schema by hand.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "pedidoproveedorarticulo", DisableSyncStructure = true)]
    public class Pedidoproveedorarticulo : DORVOLIO.Models.Dto.DataTableBase
    {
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
            public const string EmpaqueCantidad = "EmpaqueCantidad";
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
        [JsonProperty, Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID
        {
            get => this.articuloID;
            set
            {
                // The guard returns before assignment, so setting an equal value raises no change
                // event. Because the comparison is ordinal, a change of letter case alone, such as
                // "ab" to "AB", still counts as a change.
                if (string.Equals(this.articuloID, value, StringComparison.Ordinal)) return;
                // The field is assigned before OnPropertyChanged is called, so any handler already
                // reads the new value. Keep this order in every setter below.
                this.articuloID = value;
                this.OnPropertyChanged(ci.ArticuloID);
            }
        }

        /// <summary>
        /// LITE: Amount of articles that were purchased
        /// USA: Amount of articles that were purchased
        /// MEX: Monto de artículos que fueron comprados
        /// ESP: Cantidad de artículos que fueron comprados
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Cantidad
        {
            // decimal(12,4) allows eight integer digits and four decimals, so the largest value it
            // holds is 99999999.9999.
            get => this.cantidad;
            set
            {
                // decimal.Equals ignores scale, so 5.0M and 5.0000M are equal. Setting one over
                // the other raises no event and leaves the old scale stored.
                if (decimal.Equals(this.cantidad, value)) return;
                this.cantidad = value;
                this.OnPropertyChanged(ci.Cantidad);
            }
        }

        /// <summary>
        /// LITE: Could be free text if is Item imported from the Profix Web Item site.
        /// USA: Could be free text if is Item imported from the Profix Web Item site.
        /// MEX: Podría ser texto libre si se importó el artículo desde el sitio web Proix Web Item.
        /// ESP: Podría ser texto libre si se importó el artículo desde el sitio web Proix Web Item.
        /// </summary>
        [JsonProperty, Column(StringLength = 20, IsNullable = false)]
        public string CodigoBarra
        {
            get => this.codigoBarra;
            set
            {
                if (string.Equals(this.codigoBarra, value, StringComparison.Ordinal)) return;
                this.codigoBarra = value;
                this.OnPropertyChanged(ci.CodigoBarra);
            }
        }

        /// <summary>
        /// This is stored as tinyint(1) and kept as an sbyte. The backing field starts at 0, and
        /// the same pattern applies to the other tinyint(1) flags in this class.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte CodigoBarraBalanza
        {
            get => this.codigoBarraBalanza;
            set
            {
                // sbyte values are compared by value, so assigning the same flag again raises no
                // event.
                if (this.codigoBarraBalanza == value) return;
                this.codigoBarraBalanza = value;
                this.OnPropertyChanged(ci.CodigoBarraBalanza);
            }
        }

        /// <summary>
        /// LITE: Observations about the purchase of the article
        /// USA: Observations about the purchase of the article
        /// MEX: Observaciones sobre la compra del artículo
        /// ESP: Observaciones sobre la compra del artículo
        /// </summary>
        [JsonProperty, Column(StringLength = 1024)]
        public string Comentario
        {
            get => this.comentario;
            set
            {
                if (string.Equals(this.comentario, value, StringComparison.Ordinal)) return;
                this.comentario = value;
                this.OnPropertyChanged(ci.Comentario);
            }
        }

        /// <summary>
        /// LITE: Percentage of discount on the prices of the article that is being transacted. When generated from an ALE, it is equal to the value of ALEs.DescuentoAL.
        /// USA: Percentage of discount on the prices of the article that is being transacted. When generated from an ALE, it is equal to the value of ALEs.DescuentoAL.
        /// MEX: Porcentaje de descuento de los precios del artículo que se está transando. Cuando se genera desde un AL, es igual al valor de ALEs.DescuentoAL.
        /// ESP: Porcentaje de descuento de los precios del artículo que se está transando. Cuando se genera desde un AL, es igual al valor de ALEs.DescuentoAL.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal Descuento
        {
            // decimal(5,2) allows three integer digits and two decimals, from -999.99 to 999.99. A
            // percentage such as 12.5 is stored as 12.50.
            get => this.descuento;
            set
            {
                if (decimal.Equals(this.descuento, value)) return;
                this.descuento = value;
                this.OnPropertyChanged(ci.Descuento);
            }
        }

        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte DescuentoCambioProhibido
        {
            get => this.descuentoCambioProhibido;
            set
            {
                if (this.descuentoCambioProhibido == value) return;
                this.descuentoCambioProhibido = value;
                this.OnPropertyChanged(ci.DescuentoCambioProhibido);
            }
        }

        /// <summary>
        /// LITE: Corresponds to the Consec field of the Documento table.
        /// USA: Corresponds to the Consec field of the Documento table.
        /// MEX: Corresponde al campo Consec de la tabla Documento.
        /// ESP: Corresponde al campo Consec de la tabla Documento.
        /// </summary>
        [JsonProperty, Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNo
        {
            // The column is unsigned, matching ulong, so no negative document number can be held.
            get => this.documentoNo;
            set
            {
                // Setting the current number again raises no event, as in the other setters.
                if (this.documentoNo == value) return;
                this.documentoNo = value;
                this.OnPropertyChanged(ci.DocumentoNo);
            }
        }

        /// <summary>
        /// LITE: Equals to Cantidad but in requested quantity
        /// USA: Equals to Cantidad but in requested quantity
        /// MEX: Igual a Cantidad pero en cantidad solicitada
        /// ESP: Igual a Cantidad pero en cantidad solicitada
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal EmpaqueCantidad
        {
            // This uses the same decimal(12,4) range as Cantidad, and the same rule that a change
            // of scale alone raises no event.
            get => this.empaqueCantidad;
            set
            {
                if (decimal.Equals(this.empaqueCantidad, value)) return;
                this.empaqueCantidad = value;
                this.OnPropertyChanged(ci.EmpaqueCantidad);
            }
        }

        /// <summary>
        /// LITE: Tax percentage of the article that is being transacted.
        /// USA: Tax percentage of the article that is being transacted.
        /// MEX: Porcentaje de impuesto del artículo que se está comercializando.
        /// ESP: Porcentaje de impuesto del artículo que se está comercializando.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal IVA
        {
            // This uses the same decimal(5,2) range as Descuento.
            get => this.iva;
            set
            {
                if (decimal.Equals(this.iva, value)) return;
                this.iva = value;
                this.OnPropertyChanged(ci.IVA);
            }
        }

        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte NecesitaSerialNo
        {
            get => this.necesitaSerialNo;
            set
            {
                if (this.necesitaSerialNo == value) return;
                this.necesitaSerialNo = value;
                this.OnPropertyChanged(ci.NecesitaSerialNo);
            }
        }

        /// <summary>
        /// LITE: Second description of the Item
        /// USA: Second description of the Item
        /// MEX: Segunda descripción del artículo
        /// ESP: Segunda descripción del artículo
        /// </summary>
        [JsonProperty, Column(StringLength = 80, IsNullable = false)]
        public string NombreCN
        {
            // The column allows at most 80 characters and may not be null, which is why the
            // backing field starts as an empty string.
            get => this.nombreCN;
            set
            {
                if (string.Equals(this.nombreCN, value, StringComparison.Ordinal)) return;
                this.nombreCN = value;
                this.OnPropertyChanged(ci.NombreCN);
            }
        }

        /// <summary>
        /// LITE: Main item description
        /// USA: Main item description
        /// MEX: Descripción principal del artículo
        /// ESP: Descripción principal del artículo
        /// </summary>
        [JsonProperty, Column(IsNullable = false)]
        public string NombreES
        {
            // The column may not be null but sets no length here, so the mapping's default length
            // applies.
            get => this.nombreES;
            set
            {
                if (string.Equals(this.nombreES, value, StringComparison.Ordinal)) return;
                this.nombreES = value;
                this.OnPropertyChanged(ci.NombreES);
            }
        }

        /// <summary>
        /// LITE: Order number of this line within a Documento. You can specify a little larger value than the number of lines you want to have in one document. That leaves some room when you need to move lines around.
        /// USA: Order number of this line within a Documento. You can specify a little larger value than the number of lines you want to have in one document. That leaves some room when you need to move lines around.
        /// MEX: Número de orden de esta línea dentro de un Documento. Puede especificar un valor un poco mayor que la cantidad de líneas que desea tener en un documento. Eso deja un poco de espacio cuando necesitas mover las líneas.
        /// ESP: Número de orden de esta línea dentro de un Documento. Puede especificar un valor un poco mayor que la cantidad de líneas que desea tener en un documento. Eso deja un poco de espacio cuando necesitas mover las líneas.
        /// </summary>
        [JsonProperty]
        public uint OrdenNo
        {
            // OrdenNo has no Column attribute, so FreeSql maps it by its name and its uint type.
            get => this.ordenNo;
            set
            {
                if (this.ordenNo == value) return;
                this.ordenNo = value;
                this.OnPropertyChanged(ci.OrdenNo);
            }
        }

        /// <summary>
        /// LITE: Price of the article
        /// USA: Price of the article
        /// MEX: Precio del articulo
        /// ESP: Precio del articulo
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Precio
        {
            get => this.precio;
            set
            {
                if (decimal.Equals(this.precio, value)) return;
                this.precio = value;
                this.OnPropertyChanged(ci.Precio);
            }
        }

        /// <summary>
        /// LITE: To be used in Purchases and Production documents.
        /// USA: To be used in Purchases and Production documents.
        /// MEX: Para ser utilizado en documentos de Compras y Producción.
        /// ESP: Para ser utilizado en documentos de Compras y Producción.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PrecioCoste
        {
            get => this.precioCoste;
            set
            {
                if (decimal.Equals(this.precioCoste, value)) return;
                this.precioCoste = value;
                this.OnPropertyChanged(ci.PrecioCoste);
            }
        }

        /// <summary>
        /// LITE: Number of Properties
        /// USA: Number of Properties
        /// MEX: Número de Propiedades
        /// ESP: Número de Propiedades
        /// </summary>
        [JsonProperty]
        public ushort PropCount
        {
            // The ushort type limits the count to 0 through 65535.
            get => this.propCount;
            set
            {
                if (this.propCount == value) return;
                this.propCount = value;
                this.OnPropertyChanged(ci.PropCount);
            }
        }

        /// <summary>
        /// LITE: First Property ID
        /// USA: First Property ID
        /// MEX: Primera identificación de propiedad
        /// ESP: Primera Propiedad de PropiedadIC
        /// </summary>
        [JsonProperty, Column(StringLength = 4, IsNullable = false)]
        public string PropID1
        {
            // The column allows at most four characters. The backing field starts as an empty
            // string so that a new line satisfies the non-null column.
            get => this.propID1;
            set
            {
                if (string.Equals(this.propID1, value, StringComparison.Ordinal)) return;
                this.propID1 = value;
                this.OnPropertyChanged(ci.PropID1);
            }
        }

        /// <summary>
        /// LITE: Second Property ID
        /// USA: Second Property ID
        /// MEX: Segunda identificación de propiedad
        /// ESP: Segunda Propiedad de PropiedadIC
        /// </summary>
        [JsonProperty, Column(StringLength = 4, IsNullable = false)]
        public string PropID2
        {
            get => this.propID2;
            set
            {
                if (string.Equals(this.propID2, value, StringComparison.Ordinal)) return;
                this.propID2 = value;
                this.OnPropertyChanged(ci.PropID2);
            }
        }

        /// <summary>
        /// LITE: Property
        /// USA: Property
        /// MEX: Propiedad
        /// ESP: Propiedad
        /// </summary>
        [JsonProperty, Column(StringLength = 160, IsNullable = false)]
        public string Propiedad
        {
            // The column allows at most 160 characters and may not be null.
            get => this.propiedad;
            set
            {
                if (string.Equals(this.propiedad, value, StringComparison.Ordinal)) return;
                this.propiedad = value;
                this.OnPropertyChanged(ci.Propiedad);
            }
        }

        /// <summary>
        /// LITE: Tax fee of the article that is being transacted. When generated from an ALE, it is equal to the value of ALEs.REQ.
        /// USA: Tax fee of the article that is being transacted. When generated from an ALE, it is equal to the value of ALEs.REQ.
        /// MEX: Cuota de impuestos del artículo que se está comercializando. Cuando se genera desde un AL, es igual al valor de ALEs.REQ.
        /// ESP: Cuota de impuestos del artículo que se está comercializando. Cuando se genera desde un AL, es igual al valor de ALEs.REQ.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal REQ
        {
            // This uses the same decimal(5,2) range as IVA and Descuento.
            get => this.req;
            set
            {
                if (decimal.Equals(this.req, value)) return;
                this.req = value;
                this.OnPropertyChanged(ci.REQ);
            }
        }

        /// <summary>
        /// LITE: List of Serial numbers, separated by vertical bars. Serial numbers are one for each unit of the special Items that "require" Serial numbers.
        /// USA: List of Serial numbers, separated by vertical bars. Serial numbers are one for each unit of the special Items that "require" Serial numbers.
        /// MEX: Lista de números de serie, separados por barras verticales. Los números de serie son uno por cada unidad de los artículos especiales que "requieren" números de serie.
        /// ESP: Lista de números de serie, separados por barras verticales. Los números de serie son uno por cada unidad de los artículos especiales que "requieren" números de serie.
        /// </summary>
        [JsonProperty, Column(StringLength = 4096, IsNullable = false)]
        public string SerialNo
        {
            // The whole bar-separated list must fit in 4096 characters. For example, "A1|A2|A3"
            // holds three serial numbers in 8 characters.
            get => this.serialNo;
            set
            {
                // The list is compared as a whole string, so reordering the same serial numbers
                // counts as a change and raises an event.
                if (string.Equals(this.serialNo, value, StringComparison.Ordinal)) return;
                this.serialNo = value;
                this.OnPropertyChanged(ci.SerialNo);
            }
        }

        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Temporal
        {
            get => this.temporal;
            set
            {
                if (this.temporal == value) return;
                this.temporal = value;
                this.OnPropertyChanged(ci.Temporal);
            }
        }
        /// <summary>
        /// Every backing field is hidden from the debugger, so inspect values through the
        /// properties. Each initial value is the one a new line starts with.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string articuloID = "";
        /// <summary>
        /// The four decimal places in the initial value match the column scale.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cantidad = 0.0000M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string codigoBarra = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte codigoBarraBalanza = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string comentario = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuento = 0.00M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte descuentoCambioProhibido = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoNo = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal empaqueCantidad = 0.0000M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal iva = 0.00M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte necesitaSerialNo = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string nombreCN = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string nombreES = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint ordenNo = 0;
        /// <summary>
        /// The initial price of 0.0000M carries the same four-place scale as the column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precio = 0.0000M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precioCoste = 0.0000M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort propCount = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string propID1 = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string propID2 = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string propiedad = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal req = 0.00M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string serialNo = "";
        /// <summary>
        /// This field backs Temporal and starts at 0, like the other flags.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte temporal = 0;
    }
}
