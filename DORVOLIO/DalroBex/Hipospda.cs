/*
 * Defines one row of the hipospda table as a class with text properties such as empresa, cif,
 * calle, telefono, tiendaname, logo, Photo and OP1 to OP10, plus nullable int properties such as
 * autoprint, modelo, style and ventamode. Every property has the same shape: a private backing
 * field, a getter that returns it, and a setter that returns early when the new value equals the
 * stored one. Otherwise the setter stores the value and calls OnPropertyChanged from the base
 * class with the matching constant from the nested ci class. No method here reads or writes the
 * database or JSON itself; the FreeSql and Newtonsoft.Json attributes drive those libraries.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using DORVOLIO.API;

namespace DalroBex
{
    /// <summary>
    /// Only members marked JsonProperty are serialized, so a new property without that attribute is
    /// silently left out of the JSON. DisableSyncStructure stops FreeSql from creating or altering
    /// the hipospda table, so new columns must already exist in the database.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "hipospda", DisableSyncStructure = true)]
    public class Hipospda : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// Holds one string constant per property, each equal to its own identifier, and each
        /// setter passes its constant to OnPropertyChanged. Because these are const, their values
        /// are copied into every assembly that references them at compile time, so changing a value
        /// means rebuilding those assemblies too. When a property is renamed, the value of its
        /// constant must be renamed with it, or the setter will keep reporting the old name.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// The constants, and the properties below, are listed alphabetically without regard to
            /// case. That is why AlpproveedorarticuloMAX comes before AlpproveedorMAX, even though
            /// M sorts before a in ordinal order. Putting a new member in the same place in both
            /// lists keeps the two easy to match up.
            /// </summary>
            public const string AlpproveedorarticuloMAX = "AlpproveedorarticuloMAX";
            public const string AlpproveedorMAX = "AlpproveedorMAX";
            public const string ALPUSAIDOCODIGO = "ALPUSAIDOCODIGO";
            public const string autoprint = "autoprint";
            public const string BgColor = "BgColor";
            public const string billete = "billete";
            public const string billetealign = "billetealign";
            public const string BilleteAntes = "BilleteAntes";
            public const string billetesize = "billetesize";
            public const string calle = "calle";
            public const string cif = "cif";
            public const string codealign = "codealign";
            public const string codebarheight = "codebarheight";
            public const string codebarwidth = "codebarwidth";
            public const string codesize = "codesize";
            public const string cp = "cp";
            public const string empresa = "empresa";
            public const string EName1MAX = "EName1MAX";
            public const string EName2IgualEName1 = "EName2IgualEName1";
            public const string EName2MAX = "EName2MAX";
            public const string fx = "fx";
            public const string fxalign = "fxalign";
            public const string fxsize = "fxsize";
            /// <summary>
            /// Setters must write ci.id rather than id, because inside Hipospda the bare name binds
            /// to the property, not to this constant. For a string property such as billete,
            /// OnPropertyChanged(billete) would still compile, but it would pass the newly stored
            /// value instead of the property name.
            /// </summary>
            public const string id = "id";
            public const string logo = "logo";
            public const string MAYORCONDOSPRECIOS = "MAYORCONDOSPRECIOS";
            public const string modelo = "modelo";
            public const string name1align = "name1align";
            public const string name1size = "name1size";
            public const string name2align = "name2align";
            public const string name2size = "name2size";
            public const string nota = "nota";
            public const string notaalign = "notaalign";
            public const string notasize = "notasize";
            public const string notaxs = "notaxs";
            public const string OP1 = "OP1";
            public const string OP10 = "OP10";
            public const string OP2 = "OP2";
            public const string OP3 = "OP3";
            public const string OP4 = "OP4";
            public const string OP5 = "OP5";
            public const string OP6 = "OP6";
            public const string OP7 = "OP7";
            public const string OP8 = "OP8";
            public const string OP9 = "OP9";
            public const string Photo = "Photo";
            public const string PName1MAX = "PName1MAX";
            public const string PName2IgualPName1 = "PName2IgualPName1";
            public const string PName2MAX = "PName2MAX";
            public const string precioalign = "precioalign";
            public const string preciosize = "preciosize";
            public const string Printidocodigo = "Printidocodigo";
            public const string Provincia = "Provincia";
            public const string puntoavale = "puntoavale";
            public const string style = "style";
            public const string telefono = "telefono";
            public const string tiendaname = "tiendaname";
            public const string tiendanamealign = "tiendanamealign";
            public const string tiendanamesize = "tiendanamesize";
            public const string TkNO = "TkNO";
            public const string TkNota = "TkNota";
            public const string TkTipo = "TkTipo";
            public const string ventamode = "ventamode";
        }
        /// <summary>
        /// A new instance starts at 0, and the setter ignores assigning 0 again, so no change
        /// notice fires until a different key is set.
        /// </summary>
        int _id;
        /// <summary>
        /// This is the only primary key. It is not marked as an identity column, so the caller must
        /// supply the key before inserting. In int(1) the 1 is a display width, not a limit on the
        /// range.
        /// </summary>
        [JsonProperty,  Column(DbType = "int(1)", IsPrimary = true)]
        public int id { get => _id; set { if (_id == value) return; _id = value; OnPropertyChanged(ci.id); } }

        /// <summary>
        /// String backing fields start as null, so each text property reads as null until it is
        /// assigned. An empty string is a separate value under ordinal equality: assigning "" over
        /// null raises a notice, and assigning null back over "" raises another.
        /// </summary>
        string _AlpproveedorarticuloMAX = null;
        /// <summary>
        /// String setters compare with ordinal equality. A change that differs only in letter case
        /// raises a notice.
        /// </summary>
        [JsonProperty]
        public string AlpproveedorarticuloMAX { get => _AlpproveedorarticuloMAX; set { if (string.Equals(_AlpproveedorarticuloMAX, value, StringComparison.Ordinal)) return; _AlpproveedorarticuloMAX = value; OnPropertyChanged(ci.AlpproveedorarticuloMAX); } }

        string _AlpproveedorMAX = null;
        [JsonProperty]
        public string AlpproveedorMAX { get => _AlpproveedorMAX; set { if (string.Equals(_AlpproveedorMAX, value, StringComparison.Ordinal)) return; _AlpproveedorMAX = value; OnPropertyChanged(ci.AlpproveedorMAX); } }

        /// <summary>
        /// The nullable int setters compare with lifted equality. Setting null over null raises no
        /// notice. Setting null over 0, or 0 over null, does raise one.
        /// </summary>
        int? _ALPUSAIDOCODIGO;
        /// <summary>
        /// ALPUSAIDOCODIGO, like the other int? properties, carries an explicit DbType of int(1),
        /// while none of the string properties has a Column attribute. Only the int columns
        /// therefore have their database type fixed in this class.
        /// </summary>
        [JsonProperty,  Column(DbType = "int(1)")]
        public int? ALPUSAIDOCODIGO { get => _ALPUSAIDOCODIGO; set { if (_ALPUSAIDOCODIGO == value) return; _ALPUSAIDOCODIGO = value; OnPropertyChanged(ci.ALPUSAIDOCODIGO); } }

        /// <summary>
        /// As an example of lifted comparison, start from null. Assigning 1 raises a notice,
        /// assigning 1 again returns early, and then assigning 0 raises another, since 0 differs
        /// from 1.
        /// </summary>
        int? _autoprint;
        [JsonProperty,  Column(DbType = "int(1)")]
        public int? autoprint { get => _autoprint; set { if (_autoprint == value) return; _autoprint = value; OnPropertyChanged(ci.autoprint); } }

        /// <summary>
        /// This has no Column attribute, so FreeSql maps it by convention from the property name
        /// and type.
        /// </summary>
        string _BgColor = null;
        [JsonProperty]
        public string BgColor { get => _BgColor; set { if (string.Equals(_BgColor, value, StringComparison.Ordinal)) return; _BgColor = value; OnPropertyChanged(ci.BgColor); } }

        string _billete = null;
        /// <summary>
        /// Nothing in this class limits the length of billete or any other string property; each
        /// setter stores whatever text it is given.
        /// </summary>
        [JsonProperty]
        public string billete { get => _billete; set { if (string.Equals(_billete, value, StringComparison.Ordinal)) return; _billete = value; OnPropertyChanged(ci.billete); } }

        string _billetealign = null;
        [JsonProperty]
        public string billetealign { get => _billetealign; set { if (string.Equals(_billetealign, value, StringComparison.Ordinal)) return; _billetealign = value; OnPropertyChanged(ci.billetealign); } }

        /// <summary>
        /// Like every int? flag here, this serializes as a JSON null until it is assigned.
        /// </summary>
        int? _BilleteAntes;
        [JsonProperty,  Column(DbType = "int(1)")]
        public int? BilleteAntes { get => _BilleteAntes; set { if (_BilleteAntes == value) return; _BilleteAntes = value; OnPropertyChanged(ci.BilleteAntes); } }

        string _billetesize = null;
        [JsonProperty]
        public string billetesize { get => _billetesize; set { if (string.Equals(_billetesize, value, StringComparison.Ordinal)) return; _billetesize = value; OnPropertyChanged(ci.billetesize); } }

        /// <summary>
        /// When Newtonsoft.Json fills a new instance, it assigns through these setters. A JSON
        /// member with a non-null value therefore raises a notice for that property. A member that
        /// is null, or missing, leaves the field at its null default and raises none.
        /// </summary>
        string _calle = null;
        [JsonProperty]
        public string calle { get => _calle; set { if (string.Equals(_calle, value, StringComparison.Ordinal)) return; _calle = value; OnPropertyChanged(ci.calle); } }

        string _cif = null;
        [JsonProperty]
        public string cif { get => _cif; set { if (string.Equals(_cif, value, StringComparison.Ordinal)) return; _cif = value; OnPropertyChanged(ci.cif); } }

        /// <summary>
        /// Alignment text is compared ordinally, so "Center" and "center" are different stored
        /// values, and switching between them raises a notice. Any reader that expects one spelling
        /// must handle the other.
        /// </summary>
        string _codealign = null;
        [JsonProperty]
        public string codealign { get => _codealign; set { if (string.Equals(_codealign, value, StringComparison.Ordinal)) return; _codealign = value; OnPropertyChanged(ci.codealign); } }

        /// <summary>
        /// Barcode height and width are kept as text, not numbers. Anything reading them must parse
        /// them, and must handle null and non-numeric input.
        /// </summary>
        string _codebarheight = null;
        [JsonProperty]
        public string codebarheight { get => _codebarheight; set { if (string.Equals(_codebarheight, value, StringComparison.Ordinal)) return; _codebarheight = value; OnPropertyChanged(ci.codebarheight); } }

        string _codebarwidth = null;
        /// <summary>
        /// Read this together with codebarheight. An empty string, a blank string and null are
        /// three different values to the setter, and it rejects none of them.
        /// </summary>
        [JsonProperty]
        public string codebarwidth { get => _codebarwidth; set { if (string.Equals(_codebarwidth, value, StringComparison.Ordinal)) return; _codebarwidth = value; OnPropertyChanged(ci.codebarwidth); } }

        /// <summary>
        /// Size and alignment fields are free text paired by name prefix, for example codesize with
        /// codealign. Nothing in this class checks the pair or limits their values.
        /// </summary>
        string _codesize = null;
        [JsonProperty]
        public string codesize { get => _codesize; set { if (string.Equals(_codesize, value, StringComparison.Ordinal)) return; _codesize = value; OnPropertyChanged(ci.codesize); } }

        string _cp = null;
        /// <summary>
        /// cp, like cif and telefono, is stored as text exactly as given, without trimming or
        /// parsing. A value such as "01001" therefore keeps its leading zero, and so does its JSON
        /// form.
        /// </summary>
        [JsonProperty]
        public string cp { get => _cp; set { if (string.Equals(_cp, value, StringComparison.Ordinal)) return; _cp = value; OnPropertyChanged(ci.cp); } }

        string _empresa = null;
        [JsonProperty]
        public string empresa { get => _empresa; set { if (string.Equals(_empresa, value, StringComparison.Ordinal)) return; _empresa = value; OnPropertyChanged(ci.empresa); } }

        string _EName1MAX = null;
        /// <summary>
        /// EName1MAX and EName2MAX are strings rather than numbers, as are PName1MAX, PName2MAX and
        /// the two Alpproveedor fields. Code that treats them as numbers must parse them itself and
        /// handle null or non-numeric text.
        /// </summary>
        [JsonProperty]
        public string EName1MAX { get => _EName1MAX; set { if (string.Equals(_EName1MAX, value, StringComparison.Ordinal)) return; _EName1MAX = value; OnPropertyChanged(ci.EName1MAX); } }

        /// <summary>
        /// This is a nullable int, not a bool. Null, 0 and any other number are all distinct values
        /// to the setter and to the database.
        /// </summary>
        int? _EName2IgualEName1;
        [JsonProperty,  Column(DbType = "int(1)")]
        public int? EName2IgualEName1 { get => _EName2IgualEName1; set { if (_EName2IgualEName1 == value) return; _EName2IgualEName1 = value; OnPropertyChanged(ci.EName2IgualEName1); } }

        string _EName2MAX = null;
        [JsonProperty]
        public string EName2MAX { get => _EName2MAX; set { if (string.Equals(_EName2MAX, value, StringComparison.Ordinal)) return; _EName2MAX = value; OnPropertyChanged(ci.EName2MAX); } }

        string _fx = null;
        /// <summary>
        /// fx has its own fxalign and fxsize companions. All three are independent properties, so
        /// changing one raises a notice only for that one and leaves the others as they were.
        /// </summary>
        [JsonProperty]
        public string fx { get => _fx; set { if (string.Equals(_fx, value, StringComparison.Ordinal)) return; _fx = value; OnPropertyChanged(ci.fx); } }

        string _fxalign = null;
        [JsonProperty]
        public string fxalign { get => _fxalign; set { if (string.Equals(_fxalign, value, StringComparison.Ordinal)) return; _fxalign = value; OnPropertyChanged(ci.fxalign); } }

        string _fxsize = null;
        [JsonProperty]
        public string fxsize { get => _fxsize; set { if (string.Equals(_fxsize, value, StringComparison.Ordinal)) return; _fxsize = value; OnPropertyChanged(ci.fxsize); } }

        /// <summary>
        /// The logo and Photo fields can hold strings of any length. Ordinal comparison on each
        /// assignment therefore costs time in proportion to the length of the string.
        /// </summary>
        string _logo = null;
        /// <summary>
        /// logo is serialized like every other JsonProperty member, so its whole text is written
        /// out whenever the row is converted to JSON, however long it is.
        /// </summary>
        [JsonProperty]
        public string logo { get => _logo; set { if (string.Equals(_logo, value, StringComparison.Ordinal)) return; _logo = value; OnPropertyChanged(ci.logo); } }

        int? _MAYORCONDOSPRECIOS;
        [JsonProperty,  Column(DbType = "int(1)")]
        public int? MAYORCONDOSPRECIOS { get => _MAYORCONDOSPRECIOS; set { if (_MAYORCONDOSPRECIOS == value) return; _MAYORCONDOSPRECIOS = value; OnPropertyChanged(ci.MAYORCONDOSPRECIOS); } }

        int? _modelo;
        /// <summary>
        /// int(1) is only the declared column type. The C# property accepts any int, so a value
        /// such as 25 passes the setter unchanged, and the database alone decides what it stores.
        /// </summary>
        [JsonProperty,  Column(DbType = "int(1)")]
        public int? modelo { get => _modelo; set { if (_modelo == value) return; _modelo = value; OnPropertyChanged(ci.modelo); } }

        string _name1align = null;
        [JsonProperty]
        public string name1align { get => _name1align; set { if (string.Equals(_name1align, value, StringComparison.Ordinal)) return; _name1align = value; OnPropertyChanged(ci.name1align); } }

        string _name1size = null;
        [JsonProperty]
        public string name1size { get => _name1size; set { if (string.Equals(_name1size, value, StringComparison.Ordinal)) return; _name1size = value; OnPropertyChanged(ci.name1size); } }

        string _name2align = null;
        [JsonProperty]
        public string name2align { get => _name2align; set { if (string.Equals(_name2align, value, StringComparison.Ordinal)) return; _name2align = value; OnPropertyChanged(ci.name2align); } }

        string _name2size = null;
        [JsonProperty]
        public string name2size { get => _name2size; set { if (string.Equals(_name2size, value, StringComparison.Ordinal)) return; _name2size = value; OnPropertyChanged(ci.name2size); } }

        string _nota = null;
        [JsonProperty]
        public string nota { get => _nota; set { if (string.Equals(_nota, value, StringComparison.Ordinal)) return; _nota = value; OnPropertyChanged(ci.nota); } }

        string _notaalign = null;
        [JsonProperty]
        public string notaalign { get => _notaalign; set { if (string.Equals(_notaalign, value, StringComparison.Ordinal)) return; _notaalign = value; OnPropertyChanged(ci.notaalign); } }

        string _notasize = null;
        [JsonProperty]
        public string notasize { get => _notasize; set { if (string.Equals(_notasize, value, StringComparison.Ordinal)) return; _notasize = value; OnPropertyChanged(ci.notasize); } }

        string _notaxs = null;
        [JsonProperty]
        public string notaxs { get => _notaxs; set { if (string.Equals(_notaxs, value, StringComparison.Ordinal)) return; _notaxs = value; OnPropertyChanged(ci.notaxs); } }

        /// <summary>
        /// OP1 to OP10 are declared in text order, so OP10 follows OP1. The JSON member order
        /// follows declaration order, not numeric order.
        /// </summary>
        string _OP1 = null;
        [JsonProperty]
        public string OP1 { get => _OP1; set { if (string.Equals(_OP1, value, StringComparison.Ordinal)) return; _OP1 = value; OnPropertyChanged(ci.OP1); } }

        string _OP10 = null;
        /// <summary>
        /// Nothing groups OP1 to OP10 into a collection. Each one has its own field, property and
        /// ci constant, so adding another OP value means adding all three.
        /// </summary>
        [JsonProperty]
        public string OP10 { get => _OP10; set { if (string.Equals(_OP10, value, StringComparison.Ordinal)) return; _OP10 = value; OnPropertyChanged(ci.OP10); } }

        string _OP2 = null;
        [JsonProperty]
        public string OP2 { get => _OP2; set { if (string.Equals(_OP2, value, StringComparison.Ordinal)) return; _OP2 = value; OnPropertyChanged(ci.OP2); } }

        string _OP3 = null;
        [JsonProperty]
        public string OP3 { get => _OP3; set { if (string.Equals(_OP3, value, StringComparison.Ordinal)) return; _OP3 = value; OnPropertyChanged(ci.OP3); } }

        string _OP4 = null;
        [JsonProperty]
        public string OP4 { get => _OP4; set { if (string.Equals(_OP4, value, StringComparison.Ordinal)) return; _OP4 = value; OnPropertyChanged(ci.OP4); } }

        string _OP5 = null;
        [JsonProperty]
        public string OP5 { get => _OP5; set { if (string.Equals(_OP5, value, StringComparison.Ordinal)) return; _OP5 = value; OnPropertyChanged(ci.OP5); } }

        string _OP6 = null;
        [JsonProperty]
        public string OP6 { get => _OP6; set { if (string.Equals(_OP6, value, StringComparison.Ordinal)) return; _OP6 = value; OnPropertyChanged(ci.OP6); } }

        string _OP7 = null;
        [JsonProperty]
        public string OP7 { get => _OP7; set { if (string.Equals(_OP7, value, StringComparison.Ordinal)) return; _OP7 = value; OnPropertyChanged(ci.OP7); } }

        string _OP8 = null;
        [JsonProperty]
        public string OP8 { get => _OP8; set { if (string.Equals(_OP8, value, StringComparison.Ordinal)) return; _OP8 = value; OnPropertyChanged(ci.OP8); } }

        string _OP9 = null;
        [JsonProperty]
        public string OP9 { get => _OP9; set { if (string.Equals(_OP9, value, StringComparison.Ordinal)) return; _OP9 = value; OnPropertyChanged(ci.OP9); } }

        string _Photo = null;
        [JsonProperty]
        public string Photo { get => _Photo; set { if (string.Equals(_Photo, value, StringComparison.Ordinal)) return; _Photo = value; OnPropertyChanged(ci.Photo); } }

        string _PName1MAX = null;
        [JsonProperty]
        public string PName1MAX { get => _PName1MAX; set { if (string.Equals(_PName1MAX, value, StringComparison.Ordinal)) return; _PName1MAX = value; OnPropertyChanged(ci.PName1MAX); } }

        /// <summary>
        /// This pairs with EName2IgualEName1 above. Both are nullable ints.
        /// </summary>
        int? _PName2IgualPName1;
        [JsonProperty,  Column(DbType = "int(1)")]
        public int? PName2IgualPName1 { get => _PName2IgualPName1; set { if (_PName2IgualPName1 == value) return; _PName2IgualPName1 = value; OnPropertyChanged(ci.PName2IgualPName1); } }

        string _PName2MAX = null;
        [JsonProperty]
        public string PName2MAX { get => _PName2MAX; set { if (string.Equals(_PName2MAX, value, StringComparison.Ordinal)) return; _PName2MAX = value; OnPropertyChanged(ci.PName2MAX); } }

        string _precioalign = null;
        [JsonProperty]
        public string precioalign { get => _precioalign; set { if (string.Equals(_precioalign, value, StringComparison.Ordinal)) return; _precioalign = value; OnPropertyChanged(ci.precioalign); } }

        string _preciosize = null;
        [JsonProperty]
        public string preciosize { get => _preciosize; set { if (string.Equals(_preciosize, value, StringComparison.Ordinal)) return; _preciosize = value; OnPropertyChanged(ci.preciosize); } }

        int? _Printidocodigo;
        [JsonProperty,  Column(DbType = "int(1)")]
        public int? Printidocodigo { get => _Printidocodigo; set { if (_Printidocodigo == value) return; _Printidocodigo = value; OnPropertyChanged(ci.Printidocodigo); } }

        string _Provincia = null;
        [JsonProperty]
        public string Provincia { get => _Provincia; set { if (string.Equals(_Provincia, value, StringComparison.Ordinal)) return; _Provincia = value; OnPropertyChanged(ci.Provincia); } }

        string _puntoavale = null;
        [JsonProperty]
        public string puntoavale { get => _puntoavale; set { if (string.Equals(_puntoavale, value, StringComparison.Ordinal)) return; _puntoavale = value; OnPropertyChanged(ci.puntoavale); } }

        int? _style;
        /// <summary>
        /// JsonProperty here gives no name, so with default serializer settings the JSON member is
        /// written as style, exactly as the property is spelled. The same holds for mixed-case
        /// names such as BgColor and TkNO.
        /// </summary>
        [JsonProperty,  Column(DbType = "int(1)")]
        public int? style { get => _style; set { if (_style == value) return; _style = value; OnPropertyChanged(ci.style); } }

        string _telefono = null;
        [JsonProperty]
        public string telefono { get => _telefono; set { if (string.Equals(_telefono, value, StringComparison.Ordinal)) return; _telefono = value; OnPropertyChanged(ci.telefono); } }

        string _tiendaname = null;
        [JsonProperty]
        public string tiendaname { get => _tiendaname; set { if (string.Equals(_tiendaname, value, StringComparison.Ordinal)) return; _tiendaname = value; OnPropertyChanged(ci.tiendaname); } }

        string _tiendanamealign = null;
        [JsonProperty]
        public string tiendanamealign { get => _tiendanamealign; set { if (string.Equals(_tiendanamealign, value, StringComparison.Ordinal)) return; _tiendanamealign = value; OnPropertyChanged(ci.tiendanamealign); } }

        string _tiendanamesize = null;
        [JsonProperty]
        public string tiendanamesize { get => _tiendanamesize; set { if (string.Equals(_tiendanamesize, value, StringComparison.Ordinal)) return; _tiendanamesize = value; OnPropertyChanged(ci.tiendanamesize); } }

        string _TkNO = null;
        [JsonProperty]
        public string TkNO { get => _TkNO; set { if (string.Equals(_TkNO, value, StringComparison.Ordinal)) return; _TkNO = value; OnPropertyChanged(ci.TkNO); } }

        string _TkNota = null;
        /// <summary>
        /// TkNota and nota are separate properties with separate backing fields. Setting one never
        /// changes the other and never raises a notice for it.
        /// </summary>
        [JsonProperty]
        public string TkNota { get => _TkNota; set { if (string.Equals(_TkNota, value, StringComparison.Ordinal)) return; _TkNota = value; OnPropertyChanged(ci.TkNota); } }

        string _TkTipo = null;
        [JsonProperty]
        public string TkTipo { get => _TkTipo; set { if (string.Equals(_TkTipo, value, StringComparison.Ordinal)) return; _TkTipo = value; OnPropertyChanged(ci.TkTipo); } }

        /// <summary>
        /// Each setter assigns the field before raising the notice. A listener that reads the
        /// property back therefore sees the new value.
        /// </summary>
        int? _ventamode;
        /// <summary>
        /// ventamode ends the list. A property added after it needs its own JsonProperty attribute
        /// and a ci constant with the same spelling, or it will not be serialized or will report
        /// the wrong name.
        /// </summary>
        [JsonProperty,  Column(DbType = "int(1)")]
        public int? ventamode { get => _ventamode; set { if (_ventamode == value) return; _ventamode = value; OnPropertyChanged(ci.ventamode); } }
    }
}
