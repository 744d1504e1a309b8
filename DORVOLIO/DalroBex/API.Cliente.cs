/*
 * Maps one row of the cliente table to an object that FreeSql reads and writes and Newtonsoft.Json
 * serializes, and that reports changes to its values. Every public property wraps a private
 * backing field. Its setter returns early when the incoming value equals the stored one; otherwise
 * it stores the value and calls the inherited OnPropertyChanged with the property's name, so a
 * notification follows only a real change. Strings are compared ordinally, and numbers and the
 * nullable date with ==. The field initializers at the end of the class give a new record its
 * state before any load or assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DORVOLIO.Models.Dto;
using DORVOLIO.Extensions;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;

namespace DalroBex
{
    /// <summary>
    /// DisableSyncStructure keeps FreeSql's structure sync from creating or altering the cliente
    /// table from this class, so edits to the Column attributes here are not pushed to the database
    /// by that sync. MemberSerialization.OptIn means only members marked JsonProperty are written
    /// to or read from JSON.
    /// </summary>
    [Table(Name = "cliente", DisableSyncStructure = true)]
    [JsonObject(MemberSerialization.OptIn)]
    public class Cliente : DataTableBase
    {
        /// <summary>
        /// IsPrimary makes EmpresaID the table's key in FreeSql's mapping, and bigint unsigned
        /// matches the ulong range. A record that is never assigned carries key 0 from its field
        /// initializer.
        /// </summary>
        [JsonProperty, Column(DbType="bigint(12) unsigned", IsPrimary = true)]
        public ulong EmpresaID
        {
            get { return empresaID; }
            set
            {
                // The early return keeps a repeated assignment of the same key from raising a
                // notification; every setter in the class uses this same guard.
                if (empresaID == value) return;
                empresaID = value;
                // The field is assigned before the notification, so a handler that reads EmpresaID
                // during the callback already sees the new value.
                this.OnPropertyChanged(nameof(this.EmpresaID));
            }
        }

        /// <summary>
        /// With no Column attribute, FreeSql takes the column name and type from the property
        /// itself; a ushort holds 0 to 65535.
        /// </summary>
        [JsonProperty]
        public ushort AgenteID
        {
            get { return agenteID; }
            set
            {
                if (agenteID == value) return;
                agenteID = value;
                this.OnPropertyChanged(nameof(this.AgenteID));
            }
        }

        /// <summary>
        /// Pairing tinyint(1) with sbyte keeps the column's signed range of -128 to 127 on the C#
        /// side, so a stored 2 reads back as 2 rather than being folded into a bool.
        /// </summary>
        [JsonProperty, Column(DbType="tinyint(1)")]
        public sbyte AutoEmailDocumento
        {
            get { return autoEmailDocumento; }
            set
            {
                if (autoEmailDocumento == value) return;
                autoEmailDocumento = value;
                this.OnPropertyChanged(nameof(this.AutoEmailDocumento));
            }
        }

        /// <summary>
        /// IsNullable=false declares a NOT NULL column of up to 200 characters. The field starts at
        /// "", but the setter itself accepts null, and a change from "" to null is stored and
        /// notified like any other.
        /// </summary>
        [JsonProperty, Column(StringLength=200, IsNullable=false)]
        public string BancoCuentaNo
        {
            get { return bancoCuentaNo; }
            set
            {
                // Ordinal comparison goes by code point with no culture or case folding, so
                // changing "es123" to "ES123" counts as a change, and string.Equals also treats ""
                // and null as different.
                if (string.Equals(bancoCuentaNo, value, StringComparison.Ordinal)) return;
                bancoCuentaNo = value;
                this.OnPropertyChanged(nameof(this.BancoCuentaNo));
            }
        }

        [JsonProperty, Column(DbType="tinyint(1)")]
        public sbyte Bloqueado
        {
            get { return bloqueado; }
            set
            {
                if (bloqueado == value) return;
                bloqueado = value;
                this.OnPropertyChanged(nameof(this.Bloqueado));
            }
        }

        [JsonProperty, Column(DbType="tinyint(1)")]
        public sbyte ChinoProhibido
        {
            get { return chinoProhibido; }
            set
            {
                if (chinoProhibido == value) return;
                chinoProhibido = value;
                this.OnPropertyChanged(nameof(this.ChinoProhibido));
            }
        }

        [JsonProperty, Column(StringLength=60, IsNullable=false)]
        public string CIF
        {
            get { return cIF; }
            set
            {
                if (string.Equals(cIF, value, StringComparison.Ordinal)) return;
                cIF = value;
                this.OnPropertyChanged(nameof(this.CIF));
            }
        }

        /// <summary>
        /// Unlike the other ID properties, ClaseID's field starts at 1, so a new record reads 1
        /// without any assignment, and setting it to 1 returns early with no notification.
        /// </summary>
        [JsonProperty]
        public ushort ClaseID
        {
            get { return claseID; }
            set
            {
                if (claseID == value) return;
                claseID = value;
                this.OnPropertyChanged(nameof(this.ClaseID));
            }
        }

        [JsonProperty, Column(StringLength=40, IsNullable=false)]
        public string CocheNo
        {
            get { return cocheNo; }
            set
            {
                if (string.Equals(cocheNo, value, StringComparison.Ordinal)) return;
                cocheNo = value;
                this.OnPropertyChanged(nameof(this.CocheNo));
            }
        }

        [JsonProperty, Column(StringLength=20, IsNullable=false)]
        public string CodigoPostal
        {
            get { return codigoPostal; }
            set
            {
                if (string.Equals(codigoPostal, value, StringComparison.Ordinal)) return;
                codigoPostal = value;
                this.OnPropertyChanged(nameof(this.CodigoPostal));
            }
        }

        /// <summary>
        /// The column allows two characters, but the setter checks no length, so a longer value is
        /// accepted and stored in the field without complaint.
        /// </summary>
        [JsonProperty, Column(StringLength=2, IsNullable=false)]
        public string CountryID
        {
            get { return countryID; }
            set
            {
                if (string.Equals(countryID, value, StringComparison.Ordinal)) return;
                countryID = value;
                this.OnPropertyChanged(nameof(this.CountryID));
            }
        }

        /// <summary>
        /// For the nullable comparison, null equals null, and null against any date counts as a change.
        /// </summary>
        [JsonProperty, Column(DbType="date")]
        public DateTime? Cumpleano
        {
            get { return cumpleano; }
            set
            {
                // == on DateTime? compares HasValue first, then the full DateTime including its
                // time part. Moving the same day from midnight to noon is therefore a change, even
                // though the column is declared as a plain date.
                if (cumpleano == value) return;
                cumpleano = value;
                this.OnPropertyChanged(nameof(this.Cumpleano));
            }
        }

        /// <summary>
        /// decimal(5,2) holds at most 999.99 in magnitude with two places. C# decimal equality
        /// ignores trailing zeros, so assigning 5.0M when 5.00M is stored returns early. Assigning
        /// 5.001M counts as a change, even though the column keeps only two places.
        /// </summary>
        [JsonProperty, Column(DbType="decimal(5,2)")]
        public decimal Descuento
        {
            get { return descuento; }
            set
            {
                if (descuento == value) return;
                descuento = value;
                this.OnPropertyChanged(nameof(this.Descuento));
            }
        }

        [JsonProperty, Column(DbType="decimal(5,2)")]
        public decimal DescuentoExtra
        {
            get { return descuentoExtra; }
            set
            {
                if (descuentoExtra == value) return;
                descuentoExtra = value;
                this.OnPropertyChanged(nameof(this.DescuentoExtra));
            }
        }

        /// <summary>
        /// Declared sbyte like the flags above but with no DbType, so its column type comes from
        /// FreeSql's default mapping for sbyte rather than an explicit tinyint(1).
        /// </summary>
        [JsonProperty]
        public sbyte DescuentoSerie
        {
            get { return descuentoSerie; }
            set
            {
                if (descuentoSerie == value) return;
                descuentoSerie = value;
                this.OnPropertyChanged(nameof(this.DescuentoSerie));
            }
        }

        /// <summary>
        /// The declared StringLength of the NOT NULL string columns ranges from 2 to 200. Only
        /// these attributes carry the limits; no setter trims or measures the value.
        /// </summary>
        [JsonProperty, Column(StringLength=120, IsNullable=false)]
        public string Domicilio
        {
            get { return domicilio; }
            set
            {
                if (string.Equals(domicilio, value, StringComparison.Ordinal)) return;
                domicilio = value;
                this.OnPropertyChanged(nameof(this.Domicilio));
            }
        }

        /// <summary>
        /// The backing field is spelled eMail, but nameof(this.Email) sends listeners the property
        /// name, so handlers keyed on "Email" match.
        /// </summary>
        [JsonProperty, Column(StringLength=60, IsNullable=false)]
        public string Email
        {
            get { return eMail; }
            set
            {
                if (string.Equals(eMail, value, StringComparison.Ordinal)) return;
                eMail = value;
                this.OnPropertyChanged(nameof(this.Email));
            }
        }

        /// <summary>
        /// Four decimal places with up to ten digits before the point. The 0.0000M initializer
        /// carries the same scale, though == would treat 0M as equal anyway.
        /// </summary>
        [JsonProperty, Column(DbType="decimal(14,4)")]
        public decimal EnvioGasto
        {
            get { return envioGasto; }
            set
            {
                if (envioGasto == value) return;
                envioGasto = value;
                this.OnPropertyChanged(nameof(this.EnvioGasto));
            }
        }

        [JsonProperty, Column(DbType="tinyint(1)")]
        public sbyte Extrajero
        {
            get { return extrajero; }
            set
            {
                if (extrajero == value) return;
                extrajero = value;
                this.OnPropertyChanged(nameof(this.Extrajero));
            }
        }

        [JsonProperty, Column(StringLength=60, IsNullable=false)]
        public string FacturaCEC
        {
            get { return facturaCEC; }
            set
            {
                if (string.Equals(facturaCEC, value, StringComparison.Ordinal)) return;
                facturaCEC = value;
                this.OnPropertyChanged(nameof(this.FacturaCEC));
            }
        }

        /// <summary>
        /// Same decimal(5,2) shape as Descuento, so the 999.99 limit and the scale-blind equality
        /// hold here and for FacturaPorcentaje below.
        /// </summary>
        [JsonProperty, Column(DbType="decimal(5,2)")]
        public decimal FacturaDescuento
        {
            get { return facturaDescuento; }
            set
            {
                if (facturaDescuento == value) return;
                facturaDescuento = value;
                this.OnPropertyChanged(nameof(this.FacturaDescuento));
            }
        }

        [JsonProperty, Column(DbType="decimal(5,2)")]
        public decimal FacturaPorcentaje
        {
            get { return facturaPorcentaje; }
            set
            {
                if (facturaPorcentaje == value) return;
                facturaPorcentaje = value;
                this.OnPropertyChanged(nameof(this.FacturaPorcentaje));
            }
        }

        [JsonProperty, Column(StringLength=40, IsNullable=false)]
        public string FacturaSDIID
        {
            get { return facturaSDIID; }
            set
            {
                if (string.Equals(facturaSDIID, value, StringComparison.Ordinal)) return;
                facturaSDIID = value;
                this.OnPropertyChanged(nameof(this.FacturaSDIID));
            }
        }

        [JsonProperty, Column(StringLength=40, IsNullable=false)]
        public string Fax
        {
            get { return fax; }
            set
            {
                if (string.Equals(fax, value, StringComparison.Ordinal)) return;
                fax = value;
                this.OnPropertyChanged(nameof(this.Fax));
            }
        }

        /// <summary>
        /// Like DescuentoSerie, Idioma is an sbyte with no DbType, so FreeSql's default sbyte
        /// mapping decides its column type; IdiomaSerie below follows the same pattern.
        /// </summary>
        [JsonProperty]
        public sbyte Idioma
        {
            get { return idioma; }
            set
            {
                if (idioma == value) return;
                idioma = value;
                this.OnPropertyChanged(nameof(this.Idioma));
            }
        }

        [JsonProperty]
        public sbyte IdiomaSerie
        {
            get { return idiomaSerie; }
            set
            {
                if (idiomaSerie == value) return;
                idiomaSerie = value;
                this.OnPropertyChanged(nameof(this.IdiomaSerie));
            }
        }

        [JsonProperty, Column(StringLength=40, IsNullable=false)]
        public string IM
        {
            get { return iM; }
            set
            {
                if (string.Equals(iM, value, StringComparison.Ordinal)) return;
                iM = value;
                this.OnPropertyChanged(nameof(this.IM));
            }
        }

        [JsonProperty]
        public ushort ImprimirArticuloOrden
        {
            get { return imprimirArticuloOrden; }
            set
            {
                if (imprimirArticuloOrden == value) return;
                imprimirArticuloOrden = value;
                this.OnPropertyChanged(nameof(this.ImprimirArticuloOrden));
            }
        }

        /// <summary>
        /// byte against tinyint(2) unsigned: the display width 2 does not narrow the stored range,
        /// which stays 0 to 255 on both sides. PrecioUsado and ReglaIVA use the same mapping.
        /// </summary>
        [JsonProperty, Column(DbType="tinyint(2) unsigned")]
        public byte IVAClase
        {
            get { return iVAClase; }
            set
            {
                if (iVAClase == value) return;
                iVAClase = value;
                this.OnPropertyChanged(nameof(this.IVAClase));
            }
        }

        [JsonProperty, Column(DbType="tinyint(1)")]
        public sbyte LoginEnabled
        {
            get { return loginEnabled; }
            set
            {
                if (loginEnabled == value) return;
                loginEnabled = value;
                this.OnPropertyChanged(nameof(this.LoginEnabled));
            }
        }

        /// <summary>
        /// The widest decimal in the class, with 18 digits, 4 of them after the point, so up to
        /// 99999999999999.9999. C# decimal holds more, so a larger value passes the setter
        /// unchanged and meets the column's limit only when written.
        /// </summary>
        [JsonProperty, Column(DbType="decimal(18,4)")]
        public decimal MaxSobregiro
        {
            get { return maxSobregiro; }
            set
            {
                if (maxSobregiro == value) return;
                maxSobregiro = value;
                this.OnPropertyChanged(nameof(this.MaxSobregiro));
            }
        }

        [JsonProperty, Column(DbType="tinyint(1)")]
        public sbyte NecesitaFactura
        {
            get { return necesitaFactura; }
            set
            {
                if (necesitaFactura == value) return;
                necesitaFactura = value;
                this.OnPropertyChanged(nameof(this.NecesitaFactura));
            }
        }

        [JsonProperty, Column(StringLength=60, IsNullable=false)]
        public string NombreCN
        {
            get { return nombreCN; }
            set
            {
                if (string.Equals(nombreCN, value, StringComparison.Ordinal)) return;
                nombreCN = value;
                this.OnPropertyChanged(nameof(this.NombreCN));
            }
        }

        [JsonProperty, Column(StringLength=60, IsNullable=false)]
        public string NombreES
        {
            get { return nombreES; }
            set
            {
                if (string.Equals(nombreES, value, StringComparison.Ordinal)) return;
                nombreES = value;
                this.OnPropertyChanged(nameof(this.NombreES));
            }
        }

        [JsonProperty, Column(StringLength=30, IsNullable=false)]
        public string NumeroIVA
        {
            get { return numeroIVA; }
            set
            {
                if (string.Equals(numeroIVA, value, StringComparison.Ordinal)) return;
                numeroIVA = value;
                this.OnPropertyChanged(nameof(this.NumeroIVA));
            }
        }

        /// <summary>
        /// StringLength=2048 without IsNullable=false, and its field starts as null rather than "",
        /// so a new record reads null here, unlike the NOT NULL string properties.
        /// </summary>
        [JsonProperty, Column(StringLength=2048)]
        public string Observacion
        {
            get { return observacion; }
            set
            {
                // string.Equals returns true for two nulls, so assigning null to an untouched
                // record returns early and raises no notification.
                if (string.Equals(observacion, value, StringComparison.Ordinal)) return;
                observacion = value;
                this.OnPropertyChanged(nameof(this.Observacion));
            }
        }

        [JsonProperty, Column(StringLength=60, IsNullable=false)]
        public string Pais
        {
            get { return pais; }
            set
            {
                if (string.Equals(pais, value, StringComparison.Ordinal)) return;
                pais = value;
                this.OnPropertyChanged(nameof(this.Pais));
            }
        }

        [JsonProperty, Column(StringLength=60, IsNullable=false)]
        public string PersonaContacto
        {
            get { return personaContacto; }
            set
            {
                if (string.Equals(personaContacto, value, StringComparison.Ordinal)) return;
                personaContacto = value;
                this.OnPropertyChanged(nameof(this.PersonaContacto));
            }
        }

        [JsonProperty, Column(StringLength=60, IsNullable=false)]
        public string Poblacion
        {
            get { return poblacion; }
            set
            {
                if (string.Equals(poblacion, value, StringComparison.Ordinal)) return;
                poblacion = value;
                this.OnPropertyChanged(nameof(this.Poblacion));
            }
        }

        [JsonProperty, Column(DbType="tinyint(2) unsigned")]
        public byte PrecioUsado
        {
            get { return precioUsado; }
            set
            {
                if (precioUsado == value) return;
                precioUsado = value;
                this.OnPropertyChanged(nameof(this.PrecioUsado));
            }
        }

        [JsonProperty, Column(StringLength=60, IsNullable=false)]
        public string Provincia
        {
            get { return provincia; }
            set
            {
                if (string.Equals(provincia, value, StringComparison.Ordinal)) return;
                provincia = value;
                this.OnPropertyChanged(nameof(this.Provincia));
            }
        }

        [JsonProperty, Column(DbType="tinyint(2) unsigned")]
        public byte ReglaIVA
        {
            get { return reglaIVA; }
            set
            {
                if (reglaIVA == value) return;
                reglaIVA = value;
                this.OnPropertyChanged(nameof(this.ReglaIVA));
            }
        }

        [JsonProperty, Column(DbType="tinyint(1)")]
        public sbyte SerSocio
        {
            get { return serSocio; }
            set
            {
                if (serSocio == value) return;
                serSocio = value;
                this.OnPropertyChanged(nameof(this.SerSocio));
            }
        }

        /// <summary>
        /// A ushort with no Column attribute. The setter accepts any value from 0 to 65535, and the
        /// field starts at 0.
        /// </summary>
        [JsonProperty]
        public ushort Sexo
        {
            get { return sexo; }
            set
            {
                if (sexo == value) return;
                sexo = value;
                this.OnPropertyChanged(nameof(this.Sexo));
            }
        }

        /// <summary>
        /// Like Observacion, this column is not marked IsNullable=false and its field starts as
        /// null; StringLength=40 is its only declared limit.
        /// </summary>
        [JsonProperty, Column(StringLength=40)]
        public string TarjetaSocioID
        {
            get { return tarjetaSocioID; }
            set
            {
                if (string.Equals(tarjetaSocioID, value, StringComparison.Ordinal)) return;
                tarjetaSocioID = value;
                this.OnPropertyChanged(nameof(this.TarjetaSocioID));
            }
        }

        [JsonProperty, Column(StringLength=40, IsNullable=false)]
        public string Telefono
        {
            get { return telefono; }
            set
            {
                if (string.Equals(telefono, value, StringComparison.Ordinal)) return;
                telefono = value;
                this.OnPropertyChanged(nameof(this.Telefono));
            }
        }

        [JsonProperty, Column(StringLength=40, IsNullable=false)]
        public string Telefono2
        {
            get { return telefono2; }
            set
            {
                if (string.Equals(telefono2, value, StringComparison.Ordinal)) return;
                telefono2 = value;
                this.OnPropertyChanged(nameof(this.Telefono2));
            }
        }

        /// <summary>
        /// TransporteModoID and TransportistaID are plain ushort values starting at 0. Nothing in
        /// this class ties them to other rows, so 0 is stored and compared like any other number.
        /// </summary>
        [JsonProperty]
        public ushort TransporteModoID
        {
            get { return transporteModoID; }
            set
            {
                if (transporteModoID == value) return;
                transporteModoID = value;
                this.OnPropertyChanged(nameof(this.TransporteModoID));
            }
        }

        [JsonProperty]
        public ushort TransportistaID
        {
            get { return transportistaID; }
            set
            {
                if (transportistaID == value) return;
                transportistaID = value;
                this.OnPropertyChanged(nameof(this.TransportistaID));
            }
        }

        [JsonProperty, Column(StringLength=60, IsNullable=false)]
        public string Web
        {
            get { return web; }
            set
            {
                if (string.Equals(web, value, StringComparison.Ordinal)) return;
                web = value;
                this.OnPropertyChanged(nameof(this.Web));
            }
        }

        /// <summary>
        /// DebuggerBrowsable Never hides each backing field from debugger variable windows, so the
        /// debugger lists the public properties only and shows each value once.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong empresaID = (ulong)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort agenteID = (ushort)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte autoEmailDocumento = (sbyte)0;

        /// <summary>
        /// Most string fields start as "" rather than null, so code reading a new record does not
        /// get null from those properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string bancoCuentaNo = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte bloqueado = (sbyte)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte chinoProhibido = (sbyte)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cIF = "";

        /// <summary>
        /// The only non-zero numeric starting value among the fields; it is why ClaseID reads 1 on
        /// a new record.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort claseID = (ushort)1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cocheNo = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codigoPostal = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string countryID = "";

        /// <summary>
        /// The birthday starts as null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? cumpleano = null;

        /// <summary>
        /// The 0.00M initializer sets a starting scale of two places, matching the decimal(5,2)
        /// columns, so ToString on an untouched value gives "0.00" rather than "0".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal descuento = 0.00M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal descuentoExtra = 0.00M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte descuentoSerie = (sbyte)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string domicilio = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string eMail = "";

        /// <summary>
        /// The four-place initializer mirrors the decimal(14,4) column scale, as maxSobregiro's
        /// does for decimal(18,4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal envioGasto = 0.0000M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte extrajero = (sbyte)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string facturaCEC = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal facturaDescuento = 0.00M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal facturaPorcentaje = 0.00M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string facturaSDIID = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fax = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte idioma = (sbyte)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte idiomaSerie = (sbyte)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string iM = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort imprimirArticuloOrden = (ushort)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte iVAClase = (byte)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte loginEnabled = (sbyte)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal maxSobregiro = 0.0000M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte necesitaFactura = (sbyte)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nombreCN = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nombreES = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string numeroIVA = "";

        /// <summary>
        /// One of the two string fields left null at the start; the other is tarjetaSocioID. Both
        /// belong to columns without IsNullable=false, while every NOT NULL string field starts at
        /// "".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string observacion = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pais = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string personaContacto = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string poblacion = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte precioUsado = (byte)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string provincia = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte reglaIVA = (byte)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte serSocio = (sbyte)0;

        /// <summary>
        /// The unsigned ID fields start at 0, except claseID. A setter given 0 on a fresh record
        /// therefore returns early without a notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort sexo = (ushort)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string tarjetaSocioID = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string telefono = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string telefono2 = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort transporteModoID = (ushort)0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort transportistaID = (ushort)0;

        /// <summary>
        /// Last of the "" string fields. Because the fields start at "", any first assignment of a
        /// non-empty value, or of null, raises a notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string web = "";
    }
}
