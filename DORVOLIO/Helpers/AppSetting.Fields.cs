/*
 * Sets the starting values for the application's settings as private instance fields of
 * AppSetting. Each initializer runs every time an instance is constructed, in declaration order
 * and before any constructor body. The values include flags, counts, exact decimal amounts, plain
 * text, comma-separated lists, enum choices and fixed-size arrays of configuration objects.
 * Because the fields are private, only members of AppSetting can read or change them; the class
 * also implements INotifyPropertyChanged. Every field except autologin carries
 * DebuggerBrowsable(Never), which hides it from debugger variable windows but does not change how
 * it behaves at run time.
 */
using DORVOLIO.Models.Printers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DORVOLIO.Helpers
{
    public partial class AppSetting : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// jeq and autologin are the only bool fields in this list that start false; every other
        /// bool here starts true, so a freshly constructed instance has nearly every switch on.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jeq = false;
        /// <summary>
        /// jer holds the text "Maximized", and jft, jga, jgg, jgl, jgp, jgt, jgx and jgz start with
        /// the same text. Each is a separate string field, not a typed value, so the compiler does
        /// not check these values against any fixed set of choices. Ordinary string equality is
        /// case-sensitive, so "maximized" would not match.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jer = "Maximized";
        /// <summary>
        /// jes is one of several fields whose literal contains non-ASCII characters. The source
        /// file must stay in an encoding that keeps them, such as UTF-8, or the compiled value
        /// changes.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jes = "幼圆";
        /// <summary>
        /// jet starts at 13, a plain int with no range check at this level.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jet = 13;
        
        /// <summary>
        /// jfa and jfi start as dotted numeric text, not as a parsed address type, so nothing in
        /// these declarations checks their form.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jfa = "192.168.1.232";
        /// <summary>
        /// jfb and jfd hold short text values. Like the other string fields here, they can be
        /// replaced with any text, including null, because no validation is attached to them.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jfb = "demo";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jfd = "t9";
        /// <summary>
        /// jfe and jfj are numbers held as strings, so any reader has to convert them. For example,
        /// int.Parse gives 0 for jfe and 1200 for jfj, and an edited value such as "12a" would make
        /// int.Parse throw FormatException.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jfe = "0";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jfi = "192.168.1.100";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jfj = "1200";

        /// <summary>
        /// autologin has no DebuggerBrowsable attribute, so unlike its neighbours it stays visible
        /// in debugger variable windows. It starts false.
        /// </summary>
        private bool autologin = false;

        /// <summary>
        /// Guid.NewGuid runs once for each constructed instance, so two instances get different
        /// values unless something assigns this field afterwards. The value is not fixed in source
        /// and differs from run to run.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Guid jfp = System.Guid.NewGuid();
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jfq = true;


        /// <summary>
        /// Each construction builds its own six-element array, so instances never share these
        /// COREIDS objects through this initializer. Index 0 holds Name "1" and index 5 holds Name
        /// "6", so each position is one less than its Name. An array cannot grow, so changing the
        /// count means assigning a new array.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private COREIDS[] jfs = new COREIDS[]
        {
            new COREIDS(){Name = "1"},
            new COREIDS(){Name = "2"},
            new COREIDS(){Name = "3"},
            new COREIDS(){Name = "4"},
            new COREIDS(){Name = "5"},
            new COREIDS(){Name = "6"},
        };

        /// <summary>
        /// From jft down to jhb the fields follow a repeating pattern of a "Maximized" text, a true
        /// flag and an int of 30. The grouping is not always complete: jgx is followed directly by
        /// jgy with no flag between them. Each copy is independent, so changing one default leaves
        /// the others unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jft = "Maximized";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jfv = true;
        
        /// <summary>
        /// jfy starts at 30. jgf, jgk, jgo, jgs, jgw and jgy also start at 30, as separate ints.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jfy = 30;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jga = "Maximized";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jgc = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jgf = 30;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jgg = "Maximized";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jgj = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jgk = 30;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jgl = "Maximized";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jgn = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jgo = 30;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jgp = "Maximized";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jgr = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jgs = 30;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jgt = "Maximized";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jgv = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jgw = 30;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jgx = "Maximized";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jgy = 30;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jgz = "Maximized";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jhb = true;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jhf = true;
        
        /// <summary>
        /// jhl is a base text that ends in "/", so a relative part added by plain concatenation
        /// should not begin with another "/". Otherwise the result contains "//".
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jhl = "https://service.example/";
        
        /// <summary>
        /// jhq, jhr and jhs are consecutive flags that all start true, so a new instance has all
        /// three enabled together.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jhq = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jhr = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jhs = true;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jia = true;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jig = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jih = true;
        /// <summary>
        /// _appShippingEnable, _appPaymentEnable and _appRegisterEnable all start true, so each of
        /// these app options is on until something sets it false.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _appShippingEnable = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _appPaymentEnable = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _appRegisterEnable = true;
        /// <summary>
        /// The enum-typed defaults name their members directly, as in
        /// Enums.APP类别页面模式.商品自动以3_4列方阵摆放. Renaming or removing one of those enum members breaks
        /// compilation here rather than failing at run time.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Enums.APP类别页面模式 _appCateMode = Enums.APP类别页面模式.商品自动以3_4列方阵摆放;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Enums.APP下单页面模式 _appProductMode = Enums.APP下单页面模式.仅显示菜单;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Enums.APP订单格式 _appOrderDetailsFormat = Enums.APP订单格式.外卖订单;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Enums.APP订单表头格式 _appOrderDetailsStyle = Enums.APP订单表头格式.显示地址和电话;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _sageDatabasePrefix = "DESARROLLO";
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _appOrderDetailsCellCssclass = "";
        /// <summary>
        /// _multiLanguagesProductNameSplitbefore starts at the member 无 of Enums.商品多语言分隔方式, set by
        /// name rather than by number.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Enums.商品多语言分隔方式 _multiLanguagesProductNameSplitbefore = Enums.商品多语言分隔方式.无;
        /// <summary>
        /// The text "0,1,2,3,4" has five comma-separated entries; Split(',') gives "0", "1", "2",
        /// "3" and "4". A trailing comma would add an empty sixth entry.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _appProductListOrderByButtons = "0,1,2,3,4";
        
        /// <summary>
        /// jks has the same comma-separated form with four entries: Split(',') gives "1", "2", "3"
        /// and "5", so "4" is not among them.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jks = "1,2,3,5";
        
        /// <summary>
        /// Each \n escape compiles to a single line-feed character, not to Environment.NewLine. The
        /// text after the first heading is therefore preceded by four LF characters with no
        /// carriage returns.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jlc = "#顾客须知#\n\n\n\n1.在您下单成功后，请确保您的电话畅通。";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jle = "";
        /// <summary>
        /// jlf and jls are full default messages stored as literals. Replacing them does not change
        /// any other field.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jlf = "暂时未开通你所在地区的外送服务！";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jlg = string.Empty;
        /// <summary>
        /// jlp starts at 0 and jlq at 23. As ints, nothing here makes jlp stay below jlq; that
        /// relation holds only for these starting values.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jlp = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jlq = 23;
        /// <summary>
        /// jlr starts at 1000.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jlr = 1000;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jls = "目前订单队列已满，请您明天再试.";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jlt = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jlu = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jlv = "";
        
        /// <summary>
        /// jlw starts true.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jlw = true;
        
        /// <summary>
        /// jly and jlz both start at 80, but they are separate fields, so changing one leaves the
        /// other at 80.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jly = 80;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jlz = 80;
        
        /// <summary>
        /// jmx through jnj are six flags that all start true.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jmx = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jmy = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jmz = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jnc = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jnd = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jnj = true;
        /// <summary>
        /// jnl has exactly ten elements, and each starts as a string literal rather than null, so
        /// reading any index from 0 to 9 returns a string object. Index 10 or higher throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string[] jnl = new string[] { "", "", "", "", "", "", "", "", "", "" };



        /// <summary>
        /// Each construction builds a new six-element FTPs array. The first two Name values start
        /// with a number and a dot followed by text, while the remaining four are the bare numbers
        /// "3" to "6".
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private FTPs[] jnn = new FTPs[] {
            new FTPs(){Name = "1.Directialogistica"},
            new FTPs(){Name = "2.Saveb2b"},
            new FTPs(){Name = "3"},
            new FTPs(){Name = "4"},
            new FTPs(){Name = "5"},
            new FTPs(){Name = "6"}
            };

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jnr = true;
        
        /// <summary>
        /// jns is the digit "1" stored as text, not as an int, unlike joh just below, which is the
        /// int 1.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jns = "1";
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int joh = 1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool joj = true;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool joo = true;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool joz = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jpc = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jpd = true;
        /// <summary>
        /// jpj starts at 3000 and jpn at 100, as separate ints with no relation enforced between
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jpj = 3000;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jpn = 100;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jpp = true;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jqb = true;
        
        /// <summary>
        /// jqg starts at 10, and jqv also starts at 10. jqu starts at 5.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jqg = 10;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jqh = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jqi = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jqj = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jqk = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jqu = 5;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jqv = 10;
        /// <summary>
        /// jqw starts at 55561. This fits easily in an int and also lies below 65536.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jqw = 55561;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jqy = true;



        /// <summary>
        /// A field initializer cannot refer to an instance member, so BarcodeExCfgDefault must be a
        /// static member of AppSetting. jrd takes whatever that member yields. If it yields the
        /// same dictionary object each time, then adding or removing entries through jrd also
        /// changes what that static member holds.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, int> jrd = BarcodeExCfgDefault;
        /// <summary>
        /// jre follows the same rule as jrd, starting from the static BarcodeExCfgIIDefault.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, string> jre = BarcodeExCfgIIDefault;


        /// <summary>
        /// Three OptionTSC objects are built through a constructor that takes a text argument,
        /// "profile1" to "profile3" in index order 0 to 2. The array length stays at three unless
        /// the whole array is replaced.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private OptionTSC[] jrf = new OptionTSC[]
        {
            new OptionTSC("profile1"),
            new OptionTSC("profile2"),
            new OptionTSC("profile3"),
        };
        /// <summary>
        /// jrg starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jrg = 0;
        /// <summary>
        /// The m suffix makes these decimal literals, so 1.3 is stored exactly. A double literal
        /// 1.3 would hold only a close binary approximation.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal jrj = 1.3m;
        /// <summary>
        /// jrm, jrn, jro and jrp start at 200, 60, 1 and 60. jrn and jrp hold equal values but are
        /// separate fields.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal jrm = 200m;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal jrn = 60m;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal jro = 1m;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal jrp = 60m;
        /// <summary>
        /// jrr is lowercase text, while jsc starts with uppercase letters. No normalisation happens
        /// in these declarations, so any case-sensitive comparison would treat the two spellings
        /// differently.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jrr = "com1";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jrt = 50;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jru = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jry = 30;
        /// <summary>
        /// jsa is kept as text so its leading zero survives. Parsed as an int it would become 1,
        /// and formatting that back would give "1", not "01".
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jsa = "01";
        /// <summary>
        /// jsc packs five comma-separated parts into one string. Split(',') yields "COM9:",
        /// "19200", "N", "8" and "1", and the colon stays attached to the first part.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jsc = "COM9:,19200,N,8,1";
        /// <summary>
        /// jsd uses "." as its decimal mark. Parsed with a culture whose group separator is ".",
        /// such as es-ES, decimal.Parse("8.1") gives 81 rather than 8.1.
        /// CultureInfo.InvariantCulture gives 8.1.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jsd = "8.1";
        /// <summary>
        /// jso starts at 30, like jry just above it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jso = 30;
        /// <summary>
        /// jsq and jsr contain non-ASCII characters ("ó" and the euro sign), so they depend on the
        /// source encoding in the same way as the other non-ASCII literals.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jsq = "No se encontró el producto";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jsr = "€";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jtc = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jtf = true;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jth = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jti = true;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jtk = true;


        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jtm = true;


        /// <summary>
        /// _pickupListOrderBy lists two names separated by a comma, in the order PostalCode then
        /// OrderID. If the names are used as sort keys in that order, OrderID only decides among
        /// entries with equal PostalCode.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _pickupListOrderBy = "PostalCode,OrderID";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _pickupOrderBy = "BarCode";
        /// <summary>
        /// _receiptsTotalTextRightSpaces starts at 2 and _useTicketFormat at 0, both plain ints
        /// with no bounds set here.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _receiptsTotalTextRightSpaces = 2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _useTicketFormat = 0;
        /// <summary>
        /// _voucherUseCeil starts true and _voucherDecimal starts at 2.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _voucherUseCeil = true;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _voucherDecimal = 2;
        /// <summary>
        /// _taxInfoA4Spaces is two space characters. string.IsNullOrWhiteSpace returns true for it,
        /// and Trim reduces it to an empty string, so code that trims it loses its content.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _taxInfoA4Spaces = "  ";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _a4FormatAdaptive = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _printTaxRateUsePercentageFormat = true;
        /// <summary>
        /// _templateOrderA4 and _templateInvoiceA4 start as text identical to their own field names
        /// without the leading underscore and first-letter change, "TemplateOrderA4" and
        /// "TemplateInvoiceA4".
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _templateOrderA4 = "TemplateOrderA4";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _templateInvoiceA4 = "TemplateInvoiceA4";

        /// <summary>
        /// _autoFitStartRow starts at 11.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _autoFitStartRow = 11;
        /// <summary>
        /// _templateOrderA4Preview and _templateOrderA4PreviewWithSumatraPDF both start true.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _templateOrderA4Preview = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _templateOrderA4PreviewWithSumatraPDF = true;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jvw = true;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jvz = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jwa = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jwb = true;
        /// <summary>
        /// jwc is the one-character text "/", held as a string rather than a char.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jwc = "/";

        /// <summary>
        /// jwe is a long fixed text literal with accented characters. Any change to it is a change
        /// to this default only.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jwe = "-Operación acogida al Régimen Especial de Bienes Usados (REBU), articulo 164.Uno.3 de la Ley 37/1992, de28 de diciembre, del lmpuesto sobre el Valor Añadido (IVA).";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jwf = true;
        /// <summary>
        /// jwo is a composite format string with placeholders {0} and {1}. string.Format(jwo, "A1",
        /// "B2") gives "Esta factura corresponde a la factura simplificada A1 fecha B2". Passing
        /// only one argument throws FormatException because {1} has nothing to fill it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jwo = "Esta factura corresponde a la factura simplificada {0} fecha {1}";


        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jwp = true;


        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jwu = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jww = true;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jwy = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool jwz = true;

        /// <summary>
        /// jxe has no initializer, so it starts at the zero value of 调试常量.调试级别, whichever enum
        /// member has value 0, or plain 0 if none does.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private 调试常量.调试级别 jxe;

        /// <summary>
        /// jxp starts at 60.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int jxp = 60;


        /// <summary>
        /// jyk is plain text. new Uri(jyk) succeeds with this value but throws UriFormatException
        /// if the text is later edited into a non-absolute form.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jyk = "https://emision.thefactoryhka.com.pa/ws/obj/v1.0/Service.svc";


        /// <summary>
        /// jyl is four digits held as text, so it keeps its exact characters rather than being
        /// treated as a number.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jyl = "1411";



        /// <summary>
        /// jyu, jyx, jyy, jyz and jza are short codes that mix letters and digits. Keeping them as
        /// strings preserves each character exactly, including the zeros after the letters.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jyu = "M001P001";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jyx = "MP02";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jyy = "RF01";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jyz = "FPR12";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string jza = "TD01";




        /// <summary>
        /// _alertCenterInv starts at 3.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _alertCenterInv = 3;

        /// <summary>
        /// _keepDatabaseLogInSimpleMode starts true.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _keepDatabaseLogInSimpleMode = true;


        /// <summary>
        /// _lotteryConsolationValue starts at 200.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _lotteryConsolationValue = 200;


        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableShortcutsInvoice = true;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _showNotFoundAlert = true;

        /// <summary>
        /// _productQuantityMax starts at 1000000, far below int.MaxValue (2147483647). Adding one
        /// unit to a count at this value cannot overflow an int.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _productQuantityMax = 1000000;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _orderCellDbClickEditProduct = true;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _visaAmountCannotGreaterThanReceivable = true;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _orderReturnOnlyPositiveAmount = true;

        /// <summary>
        /// _orderEditModifyMachineName and _orderSubtotalUseOldMethod both start true.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _orderEditModifyMachineName = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _orderSubtotalUseOldMethod = true;
        /// <summary>
        /// _forciblyNotDtoIDtoII is the single-character text "@". A Contains or IndexOf check
        /// against it matches any text that includes that character anywhere.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _forciblyNotDtoIDtoII = "@";
        /// <summary>
        /// _enableDtoIIWhenNotZero and _enableDtoIIWithStarProducts both start true.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableDtoIIWhenNotZero = true;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _enableDtoIIWithStarProducts = true;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _forciblyNotDtoICategories = "";

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _forciblyNotDtoIICategories = "";

        /// <summary>
        /// _ordersListShowNeedPay starts true, like most of the bool fields in this list.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _ordersListShowNeedPay = true;
    }
}
