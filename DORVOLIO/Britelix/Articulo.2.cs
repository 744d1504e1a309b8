/*
 * Extends articuloLite with the full set of article columns: five quantity tiers, six discounts
 * and six numbered prices, named price levels, stock limits, dates and tinyint(1) flags. Like the
 * other Britelix rows, the class is mapped by FreeSql with structure sync disabled, so the table
 * must already match these column types. It is serialized through Newtonsoft.Json in opt-in mode,
 * so only [JsonProperty] members travel, and it is exportable to Excel. Every numeric field has a
 * default, so a freshly built instance is a complete row. Most strings have no initializer and
 * start as null.
 */
using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Excel;

namespace Britelix
{
    [Table(DisableSyncStructure = true), JsonObject(MemberSerialization.OptIn), ExcelExporter(TableStyle = OfficeOpenXml.Table.TableStyles.Medium3, AutoFitAllColumn = false)]
    public class articulo : articuloLite
    {
        #region ArticuloDto
        /// <summary>
        /// StringLength -1 removes the length limit, so FreeSql uses a text-type column here
        /// instead of a sized varchar.
        /// </summary>
        [JsonProperty, Column(StringLength = -1)]
        public string ConsultaParcial { get; set; }
        /// <summary>
        /// Cantidad1 to Cantidad5 share one type and one default of 0.00. Each holds two decimals,
        /// and the largest value is 9999999999.99.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,2)")]
        public decimal Cantidad1 { get; set; } = 0.00M;
        [JsonProperty, Column(DbType = "decimal(12,2)")]
        public decimal Cantidad2 { get; set; } = 0.00M;
        [JsonProperty, Column(DbType = "decimal(12,2)")]
        public decimal Cantidad3 { get; set; } = 0.00M;
        [JsonProperty, Column(DbType = "decimal(12,2)")]
        public decimal Cantidad4 { get; set; } = 0.00M;
        [JsonProperty, Column(DbType = "decimal(12,2)")]
        public decimal Cantidad5 { get; set; } = 0.00M;
        /// <summary>
        /// Both per-unit quantities start at 1.00 rather than 0, so a new article counts as one
        /// item per unit.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,2)")]
        public decimal CantidadPorUnidad { get; set; } = 1.00M;
        [JsonProperty, Column(DbType = "decimal(12,2)")]
        public decimal CantidadPorUnidad2 { get; set; } = 1.00M;
        [JsonProperty]
        public ushort ClaseID { get; set; } = 1;
        [JsonProperty, Column(StringLength = 40, IsNullable = false)]
        public string DibujoMD5 { get; set; }
        /// <summary>
        /// There are six Descuento columns against five Cantidad columns. Each is a MySQL
        /// float(5,2), so values run to 999.99 with two decimals.
        /// </summary>
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float Descuento1 { get; set; } = 0;
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float Descuento2 { get; set; } = 0;
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float Descuento3 { get; set; } = 0;
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float Descuento4 { get; set; } = 0;
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float Descuento5 { get; set; } = 0;
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float Descuento6 { get; set; } = 0;
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte DescuentoCambioProhibido { get; set; } = 0;
        /// <summary>
        /// The date type drops the time of day. FechaEntrada below uses datetime and keeps it. All
        /// three dates are nullable, so a row without a date reads back as null.
        /// </summary>
        [JsonProperty, Column(DbType = "date")]
        public DateTime? FechaCaducada { get; set; }
        [JsonProperty, Column(DbType = "datetime")]
        public DateTime? FechaEntrada { get; set; }
        [JsonProperty, Column(DbType = "date")]
        public DateTime? FechaPrecioCoste { get; set; }
        /// <summary>
        /// FacturaPorcentaje starts at 100, while the other float columns start at 0.
        /// </summary>
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float FacturaPorcentaje { get; set; } = 100;
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte HayDibujo { get; set; } = 0;
        /// <summary>
        /// ImprimirSigno is the only flag here whose default is -1 instead of 0. The cast keeps the
        /// literal typed as sbyte.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte ImprimirSigno { get; set; } = (sbyte)-1;
        /// <summary>
        /// decimal(18,2) is wider than the other amounts in this class and allows sixteen integer
        /// digits, for example 9999999999999999.99.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(18,2)")]
        public decimal MaxiStock { get; set; } = 0.00M;
        [JsonProperty, Column(DbType = "decimal(18,2)")]
        public decimal MiniStock { get; set; } = 0.00M;
        /// <summary>
        /// MultiCodigo may be NULL. Observacion below has the same unlimited length but is declared
        /// NOT NULL.
        /// </summary>
        [JsonProperty, Column(StringLength = -1)]
        public string MultiCodigo { get; set; }
        [JsonProperty, Column(StringLength = -1, IsNullable = false)]
        public string Observacion { get; set; }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Oferta { get; set; } = 0;
        [JsonProperty, Column(StringLength = 200, IsNullable = false)]
        public string PinYin { get; set; }
        [JsonProperty, Column(StringLength = 20, IsNullable = false)]
        public string PrimeraLetra { get; set; }
        /// <summary>
        /// Precio1 to Precio6 and every named price level below use decimal(12,4) with a default of
        /// 0.0000, so they all share one range, at most 99999999.9999.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Precio1 { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Precio2 { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Precio3 { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Precio4 { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Precio5 { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Precio6 { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PrecioAmigo { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PrecioDomicilio { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PrecioEspecial { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PrecioFactura { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PrecioInternet { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PrecioMayor { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PrecioOferta { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PrecioSocio { get; set; } = 0.0000M;
        [JsonProperty, Column(StringLength = 10, IsNullable = false)]
        public string ProveedorID { get; set; }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Privado { get; set; } = 0;
        /// <summary>
        /// The column type is given explicitly as unsigned, which matches the uint property, so
        /// values from 0 to 4294967295 round-trip.
        /// </summary>
        [JsonProperty, Column(DbType = "int(11) unsigned")]
        public uint SignoEspecial { get; set; } = 0;
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SoloPorUnidad { get; set; } = 0;
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string SitioEnAlmacen { get; set; }
        /// <summary>
        /// TiempoDibujoModificado and TiempoImprimirSigno are nullable datetime columns that keep
        /// the time of day, unlike the date-only columns above.
        /// </summary>
        [JsonProperty, Column(DbType = "datetime")]
        public DateTime? TiempoDibujoModificado { get; set; }
        [JsonProperty, Column(DbType = "datetime")]
        public DateTime? TiempoImprimirSigno { get; set; }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte UsarDescuentoPorCantidad { get; set; } = 0;
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte UsarPrecioPorCantidad { get; set; } = 0;
        [JsonProperty, Column(StringLength = 30, IsNullable = false)]
        public string UnidadNombre { get; set; }
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float ValeDescuento { get; set; } = 0;
        /// <summary>
        /// VolumenPeso starts at 1.00 rather than 0.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,2)")]
        public decimal VolumenPeso { get; set; } = 1.00M;
        /// <summary>
        /// AgregarPorAdjunto and Bloqueado follow the same tinyint(1) flag pattern as the other
        /// sbyte fields and start at 0.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte AgregarPorAdjunto { get; set; } = 0;
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado { get; set; } = 0;
        #endregion
    }
}
