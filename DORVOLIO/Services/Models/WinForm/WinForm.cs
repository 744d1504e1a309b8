/*
 * Two bindable models keep text and option values and announce each real change by name.
 * RopaProduct adds six string fields to ProductsLite. Settings, built on DataTableBase, holds
 * shop, printer and login options. Every setter first compares the new value with the stored one
 * and returns early when they match. On a real change it stores the value and then raises
 * OnPropertyChanged with the matching constant from its nested ci class. The Settings setters also
 * pass SaveAI to SetProperty.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
namespace DORVOLIO.Services.Models.WinForm
{
    /// <summary>
    /// Each property here follows the same guard, store, notify order, so a listener hears a name
    /// only when the stored text has really changed.
    /// </summary>
    public class RopaProduct : ProductsLite
    {
        /// <summary>
        /// Each constant equals the name of the property it belongs to. Setters pass these strings
        /// to OnPropertyChanged, so renaming a property without changing its constant breaks
        /// bindings keyed on the old name.
        /// </summary>
        public class ci
        {
            public const string MU = "MU";
            public const string Pcolor = "Pcolor";
            public const string preOrderQty = "preOrderQty";
            public const string preQty = "preQty";
            public const string Psize = "Psize";
            public const string Units2 = "Units2";
        }
        /// <summary>
        /// All backing fields start as null, and no setter in this class changes or checks the
        /// value it is given.
        /// </summary>
        private string _MU;
        private string _preQty;
        private string _Pcolor;
        private string _Psize;
        private string _preOrderQty;
        private string _Units2;

        public string MU
        {
            get => _MU;
            set
            {
                // Ordinal comparison is case-sensitive and ignores culture, so "kg" to "KG" counts
                // as a change and notifies. null to null returns early, while null to an empty
                // string counts as a change.
                if (string.Equals(_MU, value, StringComparison.Ordinal))
                {
                    return;
                }
                _MU = value;
                // Notifying only after the field is assigned means a listener that reads MU inside
                // its handler sees the new value.
                OnPropertyChanged(ci.MU);
            }
        }

        /// <summary>
        /// Same guard as MU. The quantity is kept as text, so "5" and "05" count as different
        /// values and setting one over the other raises a change.
        /// </summary>
        public string preQty
        {
            get => _preQty;
            set
            {
                if (string.Equals(_preQty, value, StringComparison.Ordinal))
                {
                    return;
                }
                _preQty = value;
                OnPropertyChanged(ci.preQty);
            }
        }

        /// <summary>
        /// Same guard, store, notify pattern as MU, using the Pcolor constant.
        /// </summary>
        public string Pcolor
        {
            get => _Pcolor;
            set
            {
                if (string.Equals(_Pcolor, value, StringComparison.Ordinal))
                {
                    return;
                }
                _Pcolor = value;
                OnPropertyChanged(ci.Pcolor);
            }
        }

        /// <summary>
        /// Same pattern as MU. Size is free text, so a size that differs only in letter case still
        /// counts as a change.
        /// </summary>
        public string Psize
        {
            get => _Psize;
            set
            {
                if (string.Equals(_Psize, value, StringComparison.Ordinal))
                {
                    return;
                }
                _Psize = value;
                OnPropertyChanged(ci.Psize);
            }
        }

        /// <summary>
        /// Like preQty, this quantity is a string and is compared character by character, never as
        /// a number.
        /// </summary>
        public string preOrderQty
        {
            get => _preOrderQty;
            set
            {
                if (string.Equals(_preOrderQty, value, StringComparison.Ordinal))
                {
                    return;
                }
                _preOrderQty = value;
                OnPropertyChanged(ci.preOrderQty);
            }
        }

        /// <summary>
        /// Last of the six properties and the same pattern, notifying under the Units2 constant.
        /// </summary>
        public string Units2
        {
            get => _Units2;
            set
            {
                if (string.Equals(_Units2, value, StringComparison.Ordinal))
                {
                    return;
                }
                _Units2 = value;
                OnPropertyChanged(ci.Units2);
            }
        }
    }
    /// <summary>
    /// Every option setter returns early on an equal value, then hands the field, the new value and
    /// a SaveAI callback to SetProperty, then raises OnPropertyChanged itself under the ci name.
    /// </summary>
    public class Settings: DataTableBase
    {
        /// <summary>
        /// These names must stay equal to the property names. Note that Adress keeps its spelling
        /// in both the property and the constant, so a binding has to use that spelling.
        /// </summary>
        public class ci
        {
            public const string Adress = "Adress";
            public const string AutoLoginID = "AutoLoginID";
            public const string AutoLoginPW = "AutoLoginPW";
            public const string CashDrawer = "CashDrawer";
            public const string City = "City";
            public const string CompanyName = "CompanyName";
            public const string ds_shopConnectionString = "ds_shopConnectionString";
            public const string EditPW = "EditPW";
            public const string foot_txt2 = "foot_txt2";
            public const string foot_txt3 = "foot_txt3";
            public const string Language = "Language";
            public const string Phone = "Phone";
            public const string PostalCode = "PostalCode";
            public const string PRINT_PREVIEW = "PRINT_PREVIEW";
            public const string PrinterCookName = "PrinterCookName";
            public const string PrinterName = "PrinterName";
            public const string PrintTicket = "PrintTicket";
            public const string PrintTicketLang1 = "PrintTicketLang1";
            public const string PrnOneLineWords = "PrnOneLineWords";
            public const string Region = "Region";
            public const string TaxNo = "TaxNo";
            public const string test = "test";
        }
        /// <summary>
        /// AI保存
        /// CA GUARDAR
        /// </summary>
        public void SaveAI()
        {

        }
        /// <summary>
        /// This uses ADO.NET connection syntax. |DataDirectory| is replaced at run time with the
        /// application's data directory, so the database file resolves to Data\ds_shop.mdf under
        /// it. The connection uses a SQL Server Express instance with Windows integrated security.
        /// </summary>
        private string _ds_shopConnectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=|DataDirectory|\\"+@"Data\ds_shop.mdf"+ ";Integrated Security=True;User Instance=True;Context Connection=False";
        /// <summary>
        /// ds_shop.mdf文件
        /// </summary>
        public string ds_shopConnectionString
        { 
            get => _ds_shopConnectionString; 
            set
            {
                // The early return means SetProperty and SaveAI are never reached when the same
                // string is set again.
                if (string.Equals(_ds_shopConnectionString,value,StringComparison.Ordinal))
                {
                    return;
                }
                // SaveAI is wrapped in a lambda and passed to SetProperty, which receives the
                // field by reference and the new value.
                SetProperty(ref _ds_shopConnectionString, value, () => SaveAI());
                // The name is raised here as well, after SetProperty, using the ci constant so it
                // matches the property name exactly.
                OnPropertyChanged(ci.ds_shopConnectionString);
            }
        }
        /// <summary>
        /// The drawer code starts as null until it is assigned.
        /// </summary>
        private string _CashDrawer;
        /// <summary>
        /// Código que activa la apertura del cajón (código impresora Star)
        /// </summary>
        public string CashDrawer
        {
            get => _CashDrawer; 
            set
            {
                if (string.Equals(_CashDrawer, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _CashDrawer, value, () => SaveAI());
                OnPropertyChanged(ci.CashDrawer);
            }
        }
        /// <summary>
        /// This integer starts at 0, and the setter compares it with plain equality, so setting 0
        /// again does nothing.
        /// </summary>
        private int _PrintTicketLang1 = 0;
        public int PrintTicketLang1
        {
            get => _PrintTicketLang1;
            set
            {
                // Value types skip the string comparison. Setting 42 when the field already holds
                // 42 returns here without calling SetProperty.
                if (_PrintTicketLang1 == value)
                {
                    return;
                }
                SetProperty(ref _PrintTicketLang1, value, () => SaveAI());
                OnPropertyChanged(ci.PrintTicketLang1);
            }
        }
        /// <summary>
        /// It defaults to 42 characters per line. No range check is made, so zero or negative
        /// widths are stored as given.
        /// </summary>
        private int _PrnOneLineWords = 42;
        /// <summary>
        /// Anchura del ticket de impresión en caracteres
        /// </summary>
        public int PrnOneLineWords
        {
            get => _PrnOneLineWords;
            set
            {
                if (_PrnOneLineWords == value)
                {
                    return;
                }
                SetProperty(ref _PrnOneLineWords, value, () => SaveAI());
                OnPropertyChanged(ci.PrnOneLineWords);
            }
        }
        /// <summary>
        /// The company name, Region, PostalCode, Phone and City all start with preset text, and
        /// each is replaced through the same guarded setter.
        /// </summary>
        private string _CompanyName = "SAMPLE SHOP COMPANY";
        /// <summary>
        /// Nombre de la empresa propietaria del establecimiento
        /// </summary>
        public string CompanyName
        {
            get => _CompanyName;
            set
            {
                if (string.Equals(_CompanyName, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _CompanyName, value, () => SaveAI());
                OnPropertyChanged(ci.CompanyName);
            }
        }
        private string _Region = "Madrid";
        /// <summary>
        /// Provincia sede de la empresa
        /// </summary>
        public string Region
        {
            get => _Region;
            set
            {
                if (string.Equals(_Region, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _Region, value, () => SaveAI());
                OnPropertyChanged(ci.Region);
            }
        }
        private string _PostalCode = "00000";
        /// <summary>
        /// Código postal del establecimiento
        /// </summary>
        public string PostalCode
        {
            get => _PostalCode;
            set
            {
                if (string.Equals(_PostalCode, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _PostalCode, value, () => SaveAI());
                OnPropertyChanged(ci.PostalCode);
            }
        }
        private string _Phone = "91x xxx xxx";
        /// <summary>
        /// Número de teléfono del establecimiento
        /// </summary>
        public string Phone
        {
            get => _Phone;
            set
            {
                if (string.Equals(_Phone, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _Phone, value, () => SaveAI());
                OnPropertyChanged(ci.Phone);
            }
        }
        /// <summary>
        /// The two footer texts start as null until set.
        /// </summary>
        private string _foot_txt2;

        public string foot_txt2
        {
            get => _foot_txt2;
            set
            {
                if (string.Equals(_foot_txt2, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _foot_txt2, value, () => SaveAI());
                OnPropertyChanged(ci.foot_txt2);
            }
        }
        private string _foot_txt3;

        public string foot_txt3
        {
            get => _foot_txt3;
            set
            {
                if (string.Equals(_foot_txt3, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _foot_txt3, value, () => SaveAI());
                OnPropertyChanged(ci.foot_txt3);
            }
        }
        /// <summary>
        /// The edit password is kept as plain text, compared ordinally like the other strings, and
        /// passed to SetProperty in the same way.
        /// </summary>
        private string _EditPW;

        public string EditPW
        {
            get => _EditPW;
            set
            {
                if (string.Equals(_EditPW, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _EditPW, value, () => SaveAI());
                OnPropertyChanged(ci.EditPW);
            }
        }
        /// <summary>
        /// Ticket printing starts switched on, while PRINT_PREVIEW starts off because a bool field
        /// defaults to false.
        /// </summary>
        private bool _PrintTicket = true;

        public bool PrintTicket
        {
            get => _PrintTicket;
            set
            {
                if (_PrintTicket == value)
                {
                    return;
                }
                SetProperty(ref _PrintTicket, value, () => SaveAI());
                OnPropertyChanged(ci.PrintTicket);
            }
        }
        /// <summary>
        /// The automatic login ID and password are stored as plain strings and start as null.
        /// </summary>
        private string _AutoLoginID;

        public string AutoLoginID
        {
            get => _AutoLoginID;
            set
            {
                if (string.Equals(_AutoLoginID, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _AutoLoginID, value, () => SaveAI());
                OnPropertyChanged(ci.AutoLoginID);
            }
        }
        private string _AutoLoginPW;

        public string AutoLoginPW
        {
            get => _AutoLoginPW;
            set
            {
                if (string.Equals(_AutoLoginPW, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _AutoLoginPW, value, () => SaveAI());
                OnPropertyChanged(ci.AutoLoginPW);
            }
        }
        /// <summary>
        /// This follows the same guarded pattern as the other strings and is notified under the
        /// ci.test name.
        /// </summary>
        private string _test;

        public string test
        {
            get => _test;
            set
            {
                if (string.Equals(_test, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _test, value, () => SaveAI());
                OnPropertyChanged(ci.test);
            }
        }
        /// <summary>
        /// Language starts as null. Values such as "es" and "ES" differ under the ordinal
        /// comparison.
        /// </summary>
        private string _Language;

        public string Language
        {
            get => _Language;
            set
            {
                if (string.Equals(_Language, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _Language, value, () => SaveAI());
                OnPropertyChanged(ci.Language);
            }
        }
        /// <summary>
        /// The ticket printer name is kept as text and compared ordinally, so a name that differs
        /// only in letter case counts as a change.
        /// </summary>
        private string _PrinterName;

        public string PrinterName
        {
            get => _PrinterName;
            set
            {
                if (string.Equals(_PrinterName, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _PrinterName, value, () => SaveAI());
                OnPropertyChanged(ci.PrinterName);
            }
        }
        /// <summary>
        /// This flag is compared with == and goes through SetProperty with SaveAI like every other
        /// option.
        /// </summary>
        private bool _PRINT_PREVIEW;

        public bool PRINT_PREVIEW
        {
            get => _PRINT_PREVIEW;
            set
            {
                if (_PRINT_PREVIEW == value)
                {
                    return;
                }
                SetProperty(ref _PRINT_PREVIEW, value, () => SaveAI());
                OnPropertyChanged(ci.PRINT_PREVIEW);
            }
        }
        /// <summary>
        /// A second printer name, PrinterCookName, is kept separately from PrinterName and follows
        /// the same guarded setter.
        /// </summary>
        private string _PrinterCookName;

        public string PrinterCookName
        {
            get => _PrinterCookName;
            set
            {
                if (string.Equals(_PrinterCookName, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _PrinterCookName, value, () => SaveAI());
                OnPropertyChanged(ci.PrinterCookName);
            }
        }
        /// <summary>
        /// The tax number is free text, and no format check is made on it.
        /// </summary>
        private string _TaxNo;

        public string TaxNo
        {
            get => _TaxNo;
            set
            {
                if (string.Equals(_TaxNo, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _TaxNo, value, () => SaveAI());
                OnPropertyChanged(ci.TaxNo);
            }
        }
        /// <summary>
        /// The address starts as null, unlike City, which has a preset value.
        /// </summary>
        private string _Adress;

        public string Adress
        {
            get => _Adress;
            set
            {
                if(string.Equals(_Adress, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _Adress, value, () => SaveAI());
                OnPropertyChanged(ci.Adress);
            }
        }
        /// <summary>
        /// City is the last option and follows the same guard, SetProperty, notify order as the
        /// rest.
        /// </summary>
        private string _City = "SAMPLE CITY";

        public string City
        {
            get => _City;
            set
            {
                if(string.Equals(_City, value, StringComparison.Ordinal))
                {
                    return;
                }
                SetProperty(ref _City, value, () => SaveAI());
                OnPropertyChanged(ci.City);
            }
        }
    }
}
