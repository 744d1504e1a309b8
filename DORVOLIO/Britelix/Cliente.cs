/*
 * Maps a customer record to the cliente table for FreeSql and to JSON for Newtonsoft, adding
 * banking, delivery address, invoicing, tax, pricing and loyalty fields on top of ClienteLite.
 * Each property wraps a private backing field. Its setter compares the incoming value with the
 * stored one and returns early when they match; otherwise it stores the value and calls
 * OnPropertyChanged with the matching name from the nested ci constants. Listeners therefore hear
 * only about real changes, and only once the field already holds the new value. The backing fields
 * at the end of the class set the values a newly constructed customer starts with.
 */
using FreeSql.DataAnnotations;
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using DORVOLIO.API;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using Newtonsoft.Json;

namespace Britelix
{
    /// <summary>
    /// OptIn makes Newtonsoft serialize only members marked [JsonProperty]. Every property declared
    /// in this class carries that attribute and none of the private fields do, so JSON reads and
    /// writes go through the properties and their setters. DisableSyncStructure keeps FreeSql from
    /// creating or altering the cliente table from this class, so editing a Column attribute here
    /// does not change the table itself.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "cliente", DisableSyncStructure = true)]
    public class Cliente : ClienteLite
    {
        /// <summary>
        /// Holds one string constant per property declared below, passed to OnPropertyChanged so
        /// each notification carries a name identical to its property. Each value must stay equal
        /// to its property's name. If a property is renamed without its constant, listeners receive
        /// a name that matches no property.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// Values are case-sensitive literal property names, listed in the same alphabetical
            /// order as the properties below, which makes a missing or mismatched entry easy to
            /// spot.
            /// </summary>
            public const string AgregarPorAdjunto = "AgregarPorAdjunto";
            public const string AutoEmailDocumento = "AutoEmailDocumento";
            public const string BancoCuentaNo = "BancoCuentaNo";
            public const string BancoCuentaNombre = "BancoCuentaNombre";
            public const string BancoNombre = "BancoNombre";
            public const string Bloqueado = "Bloqueado";
            public const string ChinoProhibido = "ChinoProhibido";
            public const string ClaseID = "ClaseID";
            public const string CocheNo = "CocheNo";
            public const string ConsultaParcial = "ConsultaParcial";
            public const string Cumpleano = "Cumpleano";
            public const string EntregaCodigoPostal = "EntregaCodigoPostal";
            public const string EntregaDomicilio = "EntregaDomicilio";
            public const string EntregaPais = "EntregaPais";
            public const string EntregaPoblacion = "EntregaPoblacion";
            public const string EntregaProvincia = "EntregaProvincia";
            public const string Extrajero = "Extrajero";
            public const string FacturaDescuento = "FacturaDescuento";
            public const string FacturaPorcentaje = "FacturaPorcentaje";
            public const string Fax = "Fax";
            public const string ImprimirArticuloOrden = "ImprimirArticuloOrden";
            public const string ImprimirSigno = "ImprimirSigno";
            public const string IVASerieID = "IVASerieID";
            public const string MaxSobregiro = "MaxSobregiro";
            public const string NecesitaFactura = "NecesitaFactura";
            public const string Observacion = "Observacion";
            public const string PersonaContacto = "PersonaContacto";
            public const string PinYin = "PinYin";
            public const string PrecioConIVA = "PrecioConIVA";
            public const string PrecioUsado = "PrecioUsado";
            public const string PrimeraLetra = "PrimeraLetra";
            public const string Punto = "Punto";
            public const string SerSocio = "SerSocio";
            public const string Sexo = "Sexo";
            public const string SignoEspecial = "SignoEspecial";
            public const string SinDescuento = "SinDescuento";
            public const string SinIVA = "SinIVA";
            public const string SinIVAIVAIncluido = "SinIVAIVAIncluido";
            public const string TransportistaID = "TransportistaID";
            public const string Web = "Web";
        }
        /// <summary>
        /// 是否添加附件
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte AgregarPorAdjunto
        {
            // The getter reads the backing field directly, so it has no side effects and never
            // raises a notification.
            get => this._agregarPorAdjunto;
            set
            {
                // Flags stored as tinyint(1) are held as sbyte, so any value from -128 to 127 is
                // accepted here without a range check. Only a value that differs from the stored
                // one goes on to notify.
                if (this._agregarPorAdjunto == value) return;
                this._agregarPorAdjunto = value;
                // Raised only after the field is updated, so a handler that reads
                // AgregarPorAdjunto during the notification already sees the new value.
                this.OnPropertyChanged(ci.AgregarPorAdjunto);
            }
        }

        /// <summary>
        /// 自动邮件文档
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte AutoEmailDocumento
        {
            get => this._autoEmailDocumento;
            set
            {
                if (this._autoEmailDocumento == value) return;
                this._autoEmailDocumento = value;
                this.OnPropertyChanged(ci.AutoEmailDocumento);
            }
        }

        /// <summary>
        /// 银行账户号
        /// </summary>
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string BancoCuentaNo
        {
            get => this._bancoCuentaNo;
            set
            {
                // The ordinal comparison is exact and case-sensitive. Changing "abc" to "ABC"
                // counts as a change and notifies, while assigning the same text again, or null
                // over null, returns silently. Null and "" are treated as different values.
                if (string.Equals(this._bancoCuentaNo, value, StringComparison.Ordinal)) return;
                // The setter neither trims nor checks length, so the 60-character limit from the
                // Column attribute is not enforced in memory.
                this._bancoCuentaNo = value;
                this.OnPropertyChanged(ci.BancoCuentaNo);
            }
        }

        /// <summary>
        /// 银行账户名称
        /// </summary>
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string BancoCuentaNombre
        {
            get => this._bancoCuentaNombre;
            set
            {
                if (string.Equals(this._bancoCuentaNombre, value, StringComparison.Ordinal)) return;
                this._bancoCuentaNombre = value;
                this.OnPropertyChanged(ci.BancoCuentaNombre);
            }
        }

        /// <summary>
        /// 银行名称
        /// </summary>
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string BancoNombre
        {
            get => this._bancoNombre;
            set
            {
                if (string.Equals(this._bancoNombre, value, StringComparison.Ordinal)) return;
                this._bancoNombre = value;
                this.OnPropertyChanged(ci.BancoNombre);
            }
        }

        /// <summary>
        /// 是否锁定
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado
        {
            get => this._bloqueado;
            set
            {
                if (this._bloqueado == value) return;
                this._bloqueado = value;
                this.OnPropertyChanged(ci.Bloqueado);
            }
        }

        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte ChinoProhibido
        {
            get => this._chinoProhibido;
            set
            {
                // Same plain equality test as the other tinyint flags. Assigning 1 to a fresh
                // object notifies because the field starts at 0.
                if (this._chinoProhibido == value) return;
                this._chinoProhibido = value;
                this.OnPropertyChanged(ci.ChinoProhibido);
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        [JsonProperty]
        public ushort ClaseID
        {
            // ClaseID has no Column attribute, so FreeSql maps it from its ushort type alone. Its
            // backing field starts at 1 rather than 0.
            get => this._claseID;
            set
            {
                if (this._claseID == value) return;
                this._claseID = value;
                this.OnPropertyChanged(ci.ClaseID);
            }
        }

        /// <summary>
        /// 车牌号
        /// </summary>
        [JsonProperty, Column(StringLength = 40, IsNullable = false)]
        public string CocheNo
        {
            get => this._cocheNo;
            set
            {
                if (string.Equals(this._cocheNo, value, StringComparison.Ordinal)) return;
                this._cocheNo = value;
                this.OnPropertyChanged(ci.CocheNo);
            }
        }

        /// <summary>
        /// 联想部分
        /// </summary>
        [JsonProperty, Column(StringLength = -1)]
        public string ConsultaParcial
        {
            // StringLength = -1 asks FreeSql for an unbounded text column. Unlike most string
            // properties here, it is not declared non-nullable.
            get => this._consultaParcial;
            set
            {
                if (string.Equals(this._consultaParcial, value, StringComparison.Ordinal)) return;
                this._consultaParcial = value;
                this.OnPropertyChanged(ci.ConsultaParcial);
            }
        }

        /// <summary>
        /// 生日
        /// </summary>
        [JsonProperty, Column(DbType = "date")]
        public DateTime? Cumpleano
        {
            get => this._cumpleano;
            set
            {
                // Nullable.Equals treats two nulls as equal and a null against any date as
                // different. Two non-null values compare by ticks, so midnight and noon of the
                // same day count as a change and notify, even though the date column keeps only
                // the day.
                if (Nullable.Equals(this._cumpleano, value)) return;
                this._cumpleano = value;
                this.OnPropertyChanged(ci.Cumpleano);
            }
        }

        /// <summary>
        /// 邮编
        /// </summary>
        [JsonProperty, Column(StringLength = 20, IsNullable = false)]
        public string EntregaCodigoPostal
        {
            get => this._entregaCodigoPostal;
            set
            {
                if (string.Equals(this._entregaCodigoPostal, value, StringComparison.Ordinal)) return;
                this._entregaCodigoPostal = value;
                this.OnPropertyChanged(ci.EntregaCodigoPostal);
            }
        }

        /// <summary>
        /// 送货地址
        /// </summary>
        [JsonProperty, Column(StringLength = 120, IsNullable = false)]
        public string EntregaDomicilio
        {
            get => this._entregaDomicilio;
            set
            {
                // The delivery address properties share the same ordinal check. This one allows
                // 120 characters in its column, against 60 for country, city and province and 20
                // for the postal code, but none of these setters checks length.
                if (string.Equals(this._entregaDomicilio, value, StringComparison.Ordinal)) return;
                this._entregaDomicilio = value;
                this.OnPropertyChanged(ci.EntregaDomicilio);
            }
        }

        /// <summary>
        /// 国家
        /// </summary>
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string EntregaPais
        {
            get => this._entregaPais;
            set
            {
                if (string.Equals(this._entregaPais, value, StringComparison.Ordinal)) return;
                this._entregaPais = value;
                this.OnPropertyChanged(ci.EntregaPais);
            }
        }

        /// <summary>
        /// 城市
        /// </summary>
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string EntregaPoblacion
        {
            get => this._entregaPoblacion;
            set
            {
                if (string.Equals(this._entregaPoblacion, value, StringComparison.Ordinal)) return;
                this._entregaPoblacion = value;
                this.OnPropertyChanged(ci.EntregaPoblacion);
            }
        }

        /// <summary>
        /// 省 / 州
        /// </summary>
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string EntregaProvincia
        {
            get => this._entregaProvincia;
            set
            {
                if (string.Equals(this._entregaProvincia, value, StringComparison.Ordinal)) return;
                this._entregaProvincia = value;
                this.OnPropertyChanged(ci.EntregaProvincia);
            }
        }

        /// <summary>
        /// 外国人
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Extrajero
        {
            get => this._extrajero;
            set
            {
                // A simple sbyte comparison; the value is not normalized, so 1 and 2 are stored
                // and reported as different values.
                if (this._extrajero == value) return;
                this._extrajero = value;
                this.OnPropertyChanged(ci.Extrajero);
            }
        }

        /// <summary>
        /// 发票折扣
        /// </summary>
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float FacturaDescuento
        {
            get => this._facturaDescuento;
            set
            {
                // Exact float equality: assigning 10.5F over 10.5F returns early. NaN never equals
                // itself, so assigning NaN notifies on every assignment. The float(5,2) column
                // keeps five digits with two after the point, for example 999.99.
                if (this._facturaDescuento == value) return;
                this._facturaDescuento = value;
                this.OnPropertyChanged(ci.FacturaDescuento);
            }
        }

        /// <summary>
        /// 发票百分比
        /// </summary>
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float FacturaPorcentaje
        {
            get => this._facturaPorcentaje;
            set
            {
                // Uses the same exact float comparison as FacturaDescuento. The backing field
                // starts at 100F, so assigning 100 to a fresh object does not notify.
                if (this._facturaPorcentaje == value) return;
                this._facturaPorcentaje = value;
                this.OnPropertyChanged(ci.FacturaPorcentaje);
            }
        }

        /// <summary>
        /// 传真
        /// </summary>
        [JsonProperty, Column(StringLength = 20, IsNullable = false)]
        public string Fax
        {
            get => this._fax;
            set
            {
                if (string.Equals(this._fax, value, StringComparison.Ordinal)) return;
                this._fax = value;
                this.OnPropertyChanged(ci.Fax);
            }
        }

        /// <summary>
        /// 打印商品订单
        /// </summary>
        [JsonProperty]
        public ushort ImprimirArticuloOrden
        {
            get => this._imprimirArticuloOrden;
            set
            {
                // Stored as a plain ushort number from 0 to 65535 with no attribute-defined column
                // type. Any differing number notifies.
                if (this._imprimirArticuloOrden == value) return;
                this._imprimirArticuloOrden = value;
                this.OnPropertyChanged(ci.ImprimirArticuloOrden);
            }
        }

        /// <summary>
        /// 印签
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte ImprimirSigno
        {
            get => this._imprimirSigno;
            set
            {
                if (this._imprimirSigno == value) return;
                this._imprimirSigno = value;
                this.OnPropertyChanged(ci.ImprimirSigno);
            }
        }

        /// <summary>
        /// 增值税系列
        /// </summary>
        [JsonProperty]
        public ushort IVASerieID
        {
            get => this._ivaSerieID;
            set
            {
                // IVASerieID starts at 0, like TransportistaID, so a fresh customer notifies only
                // when a non-zero value is assigned.
                if (this._ivaSerieID == value) return;
                this._ivaSerieID = value;
                this.OnPropertyChanged(ci.IVASerieID);
            }
        }

        /// <summary>
        /// 最大超额
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(18,4)")]
        public decimal MaxSobregiro
        {
            get => this._maxSobregiro;
            set
            {
                // decimal.Equals compares numeric value, not scale. Changing 5.0M to 5.00M returns
                // early without notifying, even though the stored scale differs.
                if (decimal.Equals(this._maxSobregiro, value)) return;
                this._maxSobregiro = value;
                this.OnPropertyChanged(ci.MaxSobregiro);
            }
        }

        /// <summary>
        /// 需要发票
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte NecesitaFactura
        {
            get => this._necesitaFactura;
            set
            {
                if (this._necesitaFactura == value) return;
                this._necesitaFactura = value;
                this.OnPropertyChanged(ci.NecesitaFactura);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty, Column(StringLength = -1, IsNullable = false)]
        public string Observacion
        {
            get => this._observacion;
            set
            {
                // Unbounded like ConsultaParcial but declared non-nullable in the column. The
                // setter still accepts null, and null versus "" counts as a change.
                if (string.Equals(this._observacion, value, StringComparison.Ordinal)) return;
                this._observacion = value;
                this.OnPropertyChanged(ci.Observacion);
            }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string PersonaContacto
        {
            get => this._personaContacto;
            set
            {
                if (string.Equals(this._personaContacto, value, StringComparison.Ordinal)) return;
                this._personaContacto = value;
                this.OnPropertyChanged(ci.PersonaContacto);
            }
        }

        /// <summary>
        /// 拼音
        /// </summary>
        [JsonProperty, Column(StringLength = 200, IsNullable = false)]
        public string PinYin
        {
            get => this._pinYin;
            set
            {
                // PinYin and PrimeraLetra are independent properties. Setting one does not update
                // or notify the other.
                if (string.Equals(this._pinYin, value, StringComparison.Ordinal)) return;
                this._pinYin = value;
                this.OnPropertyChanged(ci.PinYin);
            }
        }

        /// <summary>
        /// IVA含产品价格
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte PrecioConIVA
        {
            get => this._precioConIVA;
            set
            {
                // The backing field starts at -1 rather than 0, so assigning either 0 or 1 to a
                // freshly constructed customer counts as a change and notifies.
                if (this._precioConIVA == value) return;
                this._precioConIVA = value;
                this.OnPropertyChanged(ci.PrecioConIVA);
            }
        }

        /// <summary>
        /// 使用的价格
        /// </summary>
        [JsonProperty]
        public ushort PrecioUsado
        {
            get => this._precioUsado;
            set
            {
                // Held as an unsigned number with no range check. Any value from 0 to 65535 is
                // stored as given.
                if (this._precioUsado == value) return;
                this._precioUsado = value;
                this.OnPropertyChanged(ci.PrecioUsado);
            }
        }

        /// <summary>
        /// 第一个字母
        /// </summary>
        [JsonProperty, Column(StringLength = 20, IsNullable = false)]
        public string PrimeraLetra
        {
            get => this._primeraLetra;
            set
            {
                if (string.Equals(this._primeraLetra, value, StringComparison.Ordinal)) return;
                this._primeraLetra = value;
                this.OnPropertyChanged(ci.PrimeraLetra);
            }
        }

        /// <summary>
        /// 积分
        /// </summary>
        [JsonProperty]
        public uint Punto
        {
            get => this._punto;
            set
            {
                // Punto is a uint. In an unchecked context, subtracting 1 from 0 before assigning
                // yields 4294967295, which this setter accepts as an ordinary change.
                if (this._punto == value) return;
                this._punto = value;
                this.OnPropertyChanged(ci.Punto);
            }
        }

        /// <summary>
        /// 是否会员
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SerSocio
        {
            get => this._serSocio;
            set
            {
                if (this._serSocio == value) return;
                this._serSocio = value;
                this.OnPropertyChanged(ci.SerSocio);
            }
        }

        /// <summary>
        /// 性别
        /// </summary>
        [JsonProperty]
        public ushort Sexo
        {
            get => this._sexo;
            set
            {
                // A plain numeric code compared by equality. Nothing here limits it to particular
                // values.
                if (this._sexo == value) return;
                this._sexo = value;
                this.OnPropertyChanged(ci.Sexo);
            }
        }

        /// <summary>
        /// 特殊标志
        /// </summary>
        [JsonProperty, Column(DbType = "int(11) unsigned")]
        public uint SignoEspecial
        {
            get => this._signoEspecial;
            set
            {
                // The int(11) unsigned column matches uint's range of 0 to 4294967295, so every
                // value this property can hold fits the column.
                if (this._signoEspecial == value) return;
                this._signoEspecial = value;
                this.OnPropertyChanged(ci.SignoEspecial);
            }
        }

        /// <summary>
        /// 不打折
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SinDescuento
        {
            get => this._sinDescuento;
            set
            {
                if (this._sinDescuento == value) return;
                this._sinDescuento = value;
                this.OnPropertyChanged(ci.SinDescuento);
            }
        }

        /// <summary>
        /// 无税
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SinIVA
        {
            get => this._sinIVA;
            set
            {
                // SinIVA starts at 0, while the related SinIVAIVAIncluido starts at -1. The two
                // setters are independent, and changing one never touches the other.
                if (this._sinIVA == value) return;
                this._sinIVA = value;
                this.OnPropertyChanged(ci.SinIVA);
            }
        }

        /// <summary>
        /// 无税 IVA里面
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SinIVAIVAIncluido
        {
            get => this._sinIVAIVAIncluido;
            set
            {
                // Like PrecioConIVA, the backing field starts at -1, so the first assignment of 0
                // or 1 notifies.
                if (this._sinIVAIVAIncluido == value) return;
                this._sinIVAIVAIncluido = value;
                this.OnPropertyChanged(ci.SinIVAIVAIncluido);
            }
        }

        /// <summary>
        /// 承运人
        /// </summary>
        [JsonProperty]
        public ushort TransportistaID
        {
            get => this._transportistaID;
            set
            {
                // Starts at 0 like the other ID-style fields except ClaseID, so only a non-zero
                // assignment notifies on a fresh object.
                if (this._transportistaID == value) return;
                this._transportistaID = value;
                this.OnPropertyChanged(ci.TransportistaID);
            }
        }

        /// <summary>
        /// 网
        /// </summary>
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string Web
        {
            get => this._web;
            set
            {
                // The last property follows the same pattern: ordinal compare, store, then notify
                // with the ci constant.
                if (string.Equals(this._web, value, StringComparison.Ordinal)) return;
                this._web = value;
                this.OnPropertyChanged(ci.Web);
            }
        }
        /// <summary>
        /// Backing fields are hidden from debugger variable windows, so each value shows once,
        /// through its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _agregarPorAdjunto = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _autoEmailDocumento = 0;
        /// <summary>
        /// String fields have no initializer and start null, so the first assignment of any string,
        /// even "", counts as a change and notifies.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _bancoCuentaNo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _bancoCuentaNombre;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _bancoNombre;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _bloqueado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _chinoProhibido = 0;
        /// <summary>
        /// ClaseID is the only ushort that starts at 1; the others start at 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _claseID = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _cocheNo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _consultaParcial;
        /// <summary>
        /// A null birthday is the starting state. Assigning null again does not notify.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _cumpleano;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _entregaCodigoPostal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _entregaDomicilio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _entregaPais;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _entregaPoblacion;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _entregaProvincia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _extrajero = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private float _facturaDescuento = 0F;
        /// <summary>
        /// Starts at 100F while FacturaDescuento starts at 0F. Assigning those same values to a
        /// fresh object raises nothing.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private float _facturaPorcentaje = 100F;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _fax;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _imprimirArticuloOrden = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _imprimirSigno = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _ivaSerieID = 0;
        /// <summary>
        /// Starts at zero with four decimal places to match decimal(18,4). Because decimal equality
        /// ignores scale, assigning 0M afterwards does not notify.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _maxSobregiro = 0.0000M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _necesitaFactura = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _observacion;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _personaContacto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _pinYin;
        /// <summary>
        /// -(1) is the sbyte value -1, used as the starting state for PrecioConIVA.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _precioConIVA = -(1);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _precioUsado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _primeraLetra;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private uint _punto = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _serSocio = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _sexo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private uint _signoEspecial = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _sinDescuento = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _sinIVA = 0;
        /// <summary>
        /// Same -1 starting value as _precioConIVA, set for SinIVAIVAIncluido.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _sinIVAIVAIncluido = -(1);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _transportistaID = 0;
        /// <summary>
        /// Like the other string fields, _web starts null until a value is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _web;
    }
}
