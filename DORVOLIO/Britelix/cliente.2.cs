/*
 * Maps the full client row by extending ClienteLite with many further columns: strings with fixed
 * maximum lengths, tinyint(1) flags held as sbyte, unsigned ids and counters, and float and
 * decimal amounts. FreeSql, Newtonsoft.Json and Magicodes all act on these attributes.
 * Serialization is opt-in, so inherited members reach JSON only if they carry JsonProperty where
 * they are declared. FreeSql does not sync the table structure, so the database table must already
 * match these columns.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace Britelix
{
    
    [Magicodes.ExporterAndImporter.Excel.ExcelExporter(TableStyle = OfficeOpenXml.Table.TableStyles.Medium3, AutoFitAllColumn = false)]
    [JsonObject(MemberSerialization.OptIn)]
    [Table(DisableSyncStructure = true)]
    public class cliente : ClienteLite
    {
        /// <summary>
        /// Unsigned 16-bit ids, ranging from 0 to 65535. They default to 0 here, except ClaseID,
        /// which starts at 1.
        /// </summary>
        [JsonProperty]
        public ushort AgenteID { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte AgregarPorAdjunto { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte AutoEmailDocumento { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado { get; set; } = 0;

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string BancoCuentaNo { get; set; }

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string BancoCuentaNombre { get; set; }

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string BancoNombre { get; set; }

        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string CocheNo { get; set; }

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte ChinoProhibido { get; set; } = 0;

        [JsonProperty]
        public ushort ClaseID { get; set; } = 1;

        /// <summary>
        /// Unlike Observacion, this long text column lacks IsNullable = false, so FreeSql treats it
        /// as nullable.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string ConsultaParcial { get; set; }

        /// <summary>
        /// A date column on a nullable DateTime: only the day is kept, and a missing value is
        /// allowed.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "date")]
        public DateTime? Cumpleano { get; set; }

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Extrajero { get; set; } = 0;

        /// <summary>
        /// Same float(5,2) range as elsewhere, up to 999.99. FacturaDescuento starts at 0 and
        /// FacturaPorcentaje at 100.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float FacturaDescuento { get; set; } = 0f;

        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float FacturaPorcentaje { get; set; } = 100f;

        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string EntregaCodigoPostal { get; set; }

        [JsonProperty]
        [Column(StringLength = 120, IsNullable = false)]
        public string EntregaDomicilio { get; set; }

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string EntregaPais { get; set; }

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string EntregaPoblacion { get; set; }

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string EntregaProvincia { get; set; }

        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string Fax { get; set; }

        [JsonProperty]
        public ushort ImprimirArticuloOrden { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte ImprimirSigno { get; set; } = 0;

        [JsonProperty]
        public ushort IVASerieID { get; set; } = 0;

        /// <summary>
        /// decimal(18,4) is wider than the decimal(12,4) amounts in articulopreciocoste: fourteen
        /// digits before the point and four after.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(18,4)")]
        public decimal MaxSobregiro { get; set; } = 0.0000m;

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string NombreCN { get; set; }

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte NecesitaFactura { get; set; } = 0;

        [JsonProperty]
        [Column(StringLength = -1, IsNullable = false)]
        public string Observacion { get; set; }

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string PersonaContacto { get; set; }

        /// <summary>
        /// Three flags start at -1 instead of 0: PrecioConIVA, REQREQIncluido and
        /// SinIVAIVAIncluido. A new object has them nonzero while the other flags are 0.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PrecioConIVA { get; set; } = -1;

        [JsonProperty]
        public ushort PrecioUsado { get; set; } = 0;

        /// <summary>
        /// A uint cannot go below zero. An unchecked subtraction past zero wraps around, for
        /// example 0 minus 1 gives 4294967295.
        /// </summary>
        [JsonProperty]
        public uint Punto { get; set; } = 0;

        [JsonProperty]
        public ushort ReglaIVA { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte REQ { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte REQREQIncluido { get; set; } = -1;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte SerSocio { get; set; } = 0;

        [JsonProperty]
        public ushort Sexo { get; set; } = 0;

        /// <summary>
        /// int(11) unsigned matches the uint type, giving a range of 0 to 4294967295.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "int(11) unsigned")]
        public uint SignoEspecial { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte SinDescuento { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte SinIVA { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte SinIVAIVAIncluido { get; set; } = -1;

        [JsonProperty]
        [Column(StringLength = 200, IsNullable = false)]
        public string PinYin { get; set; }

        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string PrimeraLetra { get; set; }

        [JsonProperty]
        public ushort TransportistaID { get; set; } = 0;

        /// <summary>
        /// Like the other non-nullable strings here, this property has no initializer, so a newly
        /// constructed object holds null in it.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string Web { get; set; }
    }
}
