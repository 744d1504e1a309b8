/*
 * Holds the extended details of one order as a change-notifying model built on DataTableBase and
 * serialized with Newtonsoft.Json in opt-in mode, so only members marked JsonProperty are written
 * or read. Each public property wraps a private backing field. Its setter compares the new value
 * with the stored one and returns early when they match; otherwise it stores the value and raises
 * the inherited OnPropertyChanged with the matching name from the nested ci constants. Numeric and
 * boolean getters turn a null field into 0 or false, while the string properties and START pass
 * null through unchanged. The FreeSql Table attribute tells FreeSql not to synchronize a table
 * structure for this type, and the static ToString helper turns any object into a JSON string.
 */
using DORVOLIO.API;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace DORVOLIO.Models
{
    /// <summary>
    /// 订单详情表
    /// </summary>
    [FreeSql.DataAnnotations.Table(DisableSyncStructure = true)]
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    public class PurchasefJson : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// Collects one string constant per property, each equal to that property's own name, so
        /// every setter passes a fixed, compile-checked name to OnPropertyChanged instead of a
        /// literal. When a property is renamed, its constant's value must change too, because this
        /// string is the name that any change handler receives for the update.
        /// </summary>
        public class ci
        {
            public const string AppOrderID = "AppOrderID";
            public const string AttCost1 = "AttCost1";
            public const string AttCost2 = "AttCost2";
            public const string AttCost3 = "AttCost3";
            public const string cAdder = "cAdder";
            public const string cAdress = "cAdress";
            public const string cAdress2 = "cAdress2";
            public const string cAdressNo = "cAdressNo";
            public const string cCity = "cCity";
            public const string cCompany = "cCompany";
            public const string cCountry = "cCountry";
            public const string cName = "cName";
            public const string Cost1 = "Cost1";
            public const string Cost2 = "Cost2";
            public const string Cost3 = "Cost3";
            public const string cPhone = "cPhone";
            public const string cPostcode = "cPostcode";
            public const string cRegion = "cRegion";
            public const string cTaxNo = "cTaxNo";
            public const string Dimensions = "Dimensions";
            public const string DIS_NO = "DIS_NO";
            public const string disEmployeeID = "disEmployeeID";
            public const string distribute = "distribute";
            public const string Dto2 = "Dto2";
            public const string ExOID = "ExOID";
            public const string ExTitle = "ExTitle";
            public const string ExUKEY = "ExUKEY";
            public const string Freight = "Freight";
            public const string ibee = "ibee";
            public const string Insurance = "Insurance";
            public const string myTag = "myTag";
            public const string OrderSplitStockZoneStatus = "OrderSplitStockZoneStatus";
            public const string OrgOrderID = "OrgOrderID";
            public const string PacketStatus = "PacketStatus";
            public const string Remark = "Remark";
            public const string row = "row";
            public const string ShipName = "ShipName";
            public const string ShipSN = "ShipSN";
            public const string sourceFile = "sourceFile";
            public const string SplitOrderID = "SplitOrderID";
            public const string SplitOrders = "SplitOrders";
            public const string START = "START";
            public const string STEP = "STEP";
            public const string StockZoneID = "StockZoneID";
            public const string StockZoneName = "StockZoneName";
            /// <summary>
            /// SuppelierID and SupplierID are two distinct constants naming two distinct
            /// properties, not aliases, so setting one property raises a notification only under
            /// its own name and never under the other.
            /// </summary>
            public const string SuppelierID = "SuppelierID";
            public const string SupplierID = "SupplierID";
            public const string token = "token";
            public const string ttPacketId = "ttPacketId";
            public const string UKEY = "UKEY";
            public const string Unboxing = "Unboxing";
            public const string Weight = "Weight";
        }
        /// <summary>
        /// Backing fields hold the raw stored values; the string fields start as null and are
        /// changed here only through the property setters below. DebuggerBrowsable(Never) hides a
        /// field from debugger variable windows, so the debugger shows only the property and does
        /// not list each value twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _myTag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Dto2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _AppOrderID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _STEP;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _UKEY;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ExUKEY;

        /// <summary>
        /// _OrgOrderID has no DebuggerBrowsable attribute, so unlike the string fields it is listed
        /// in the debugger beside its property. That is the only place its null state can be seen,
        /// since the getter turns null into 0.
        /// </summary>
        private int? _OrgOrderID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _OrderSplitStockZoneStatus;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SuppelierID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _StockZoneName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _StockZoneID;

        /// <summary>
        /// _distribute stays null until something assigns it; the getter reports that unset state
        /// as false.
        /// </summary>
        private bool? _distribute;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _disEmployeeID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DIS_NO;

        /// <summary>
        /// _ibee, like the other double? fields, starts as null and is read through
        /// GetValueOrDefault, so readers see 0 until a value is assigned.
        /// </summary>
        private double? _ibee;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _sourceFile;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SplitOrders;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Unboxing;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cCompany;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cTaxNo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cPhone;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cAdder;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cAdress;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cAdressNo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cAdress2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cPostcode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cCity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cRegion;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _cCountry;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ExOID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SplitOrderID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ExTitle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ShipSN;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SupplierID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _row;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ttPacketId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ShipName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Remark;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PacketStatus;

        /// <summary>
        /// These ten double? fields (Weight, Dimensions, Freight, Insurance, Cost1 to Cost3,
        /// AttCost1 to AttCost3) carry no DebuggerBrowsable attribute, so the debugger lists them
        /// next to their properties. Each keeps null apart from 0 internally, even though the
        /// getters hide that difference.
        /// </summary>
        private double? _Weight;

        private double? _Dimensions;

        private double? _Freight;

        private double? _Insurance;

        private double? _Cost1;

        private double? _Cost2;

        private double? _Cost3;

        private double? _AttCost1;

        private double? _AttCost2;

        private double? _AttCost3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _token;

        /// <summary>
        /// _START is the only DateTime? field. Unlike the numeric nullable fields, its getter
        /// returns it without GetValueOrDefault, so an unset start time stays observable as null
        /// instead of becoming DateTime.MinValue.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _START;

        /// <summary>
        /// JsonProperty is what puts myTag into JSON output and lets it be filled from JSON: under
        /// the class's OptIn mode, a public property without it would be skipped both ways.
        /// DisplayName supplies the label that components reading DisplayNameAttribute show for
        /// this value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("单据颜色标签")]
        public string myTag
        {
            get
            {
                return _myTag;
            }

            set
            {
                // Ordinal comparison checks character by character, and null equals only null.
                // Setting "a" over "A" therefore counts as a change and raises a notification, as
                // does setting an empty string over null, while assigning the identical text again
                // returns without firing any event.
                if (string.Equals(_myTag, value, StringComparison.Ordinal))
                {
                    return;
                }

                // The field is assigned before OnPropertyChanged is raised, so a handler that
                // reads myTag during the event already sees the new value; reversing these two
                // lines would hand handlers the old value.
                _myTag = value;
                OnPropertyChanged(ci.myTag);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("折上折")]
        public string Dto2
        {
            get
            {
                return _Dto2;
            }

            set
            {
                if (string.Equals(_Dto2, value, StringComparison.Ordinal))
                {
                    return;
                }

                _Dto2 = value;
                // Each setter must pass its own ci constant. Passing a neighbouring constant by
                // mistake would store the value correctly but announce the change under the wrong
                // property, so anything bound to this property would not refresh.
                OnPropertyChanged(ci.Dto2);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("网络订单ID")]
        public string AppOrderID
        {
            get
            {
                return _AppOrderID;
            }

            set
            {
                if (string.Equals(_AppOrderID, value, StringComparison.Ordinal))
                {
                    return;
                }

                _AppOrderID = value;
                OnPropertyChanged(ci.AppOrderID);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("步骤")]
        public string STEP
        {
            get
            {
                return _STEP;
            }

            set
            {
                if (string.Equals(_STEP, value, StringComparison.Ordinal))
                {
                    return;
                }

                _STEP = value;
                OnPropertyChanged(ci.STEP);
            }
        }

        /// <summary>
        /// UKEY and ExUKEY are independent fields: changing one neither copies into nor raises a
        /// notification for the other.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("参考号")]
        public string UKEY
        {
            get
            {
                return _UKEY;
            }

            set
            {
                if (string.Equals(_UKEY, value, StringComparison.Ordinal))
                {
                    return;
                }

                _UKEY = value;
                OnPropertyChanged(ci.UKEY);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("外部单号")]
        public string ExUKEY
        {
            get
            {
                return _ExUKEY;
            }

            set
            {
                if (string.Equals(_ExUKEY, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ExUKEY = value;
                OnPropertyChanged(ci.ExUKEY);
            }
        }

        /// <summary>
        /// Although the property is typed int?, its getter never yields null. A missing value reads
        /// as 0 through GetValueOrDefault, and because Newtonsoft.Json reads through the getter,
        /// the JSON output holds 0 rather than null for an unset original order.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("原单")]
        public int? OrgOrderID
        {
            get
            {
                // Example: with _OrgOrderID null the getter returns 0; after OrgOrderID = 15 it
                // returns 15; after OrgOrderID = null it returns 0 again.
                return _OrgOrderID.GetValueOrDefault();
            }

            set
            {
                // The check compares the raw field, not the getter's result, so null and 0 count
                // as different. Setting 0 while the field is null stores 0 and raises a
                // notification even though the getter reported 0 both before and after.
                if (_OrgOrderID == value)
                {
                    return;
                }

                _OrgOrderID = value;
                OnPropertyChanged(ci.OrgOrderID);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("分单状态")]
        public string OrderSplitStockZoneStatus
        {
            get
            {
                return _OrderSplitStockZoneStatus;
            }

            set
            {
                if (string.Equals(_OrderSplitStockZoneStatus, value, StringComparison.Ordinal))
                {
                    return;
                }

                _OrderSplitStockZoneStatus = value;
                OnPropertyChanged(ci.OrderSplitStockZoneStatus);
            }
        }

        /// <summary>
        /// SuppelierID is a separate property from SupplierID further down. Each keeps its own
        /// field, JSON name and notification, and nothing in this class keeps the two values in
        /// step.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("供应商")]
        public string SuppelierID
        {
            get
            {
                return _SuppelierID;
            }

            set
            {
                if (string.Equals(_SuppelierID, value, StringComparison.Ordinal))
                {
                    return;
                }

                _SuppelierID = value;
                OnPropertyChanged(ci.SuppelierID);
            }
        }

        /// <summary>
        /// StockZoneName and StockZoneID are stored separately, and setting one does not look up or
        /// update the other.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("区位")]
        public string StockZoneName
        {
            get
            {
                return _StockZoneName;
            }

            set
            {
                if (string.Equals(_StockZoneName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _StockZoneName = value;
                OnPropertyChanged(ci.StockZoneName);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("合计")]
        public string StockZoneID
        {
            get
            {
                return _StockZoneID;
            }

            set
            {
                if (string.Equals(_StockZoneID, value, StringComparison.Ordinal))
                {
                    return;
                }

                _StockZoneID = value;
                OnPropertyChanged(ci.StockZoneID);
            }
        }

        /// <summary>
        /// The getter turns a null _distribute into false, so callers cannot tell "never set" from
        /// "set to false" through this property, and the serialized JSON writes false for both.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("是否分发配货单据")]
        public bool? distribute
        {
            get
            {
                return _distribute.GetValueOrDefault();
            }

            set
            {
                // Lifted equality on bool? treats null == null as true and null == false as false.
                // Assigning false to a never-set field therefore stores it and raises a change,
                // even though the getter returned false already.
                if (_distribute == value)
                {
                    return;
                }

                _distribute = value;
                OnPropertyChanged(ci.distribute);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("配货人")]
        public string disEmployeeID
        {
            get
            {
                return _disEmployeeID;
            }

            set
            {
                if (string.Equals(_disEmployeeID, value, StringComparison.Ordinal))
                {
                    return;
                }

                _disEmployeeID = value;
                OnPropertyChanged(ci.disEmployeeID);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("配货单号")]
        public string DIS_NO
        {
            get
            {
                return _DIS_NO;
            }

            set
            {
                if (string.Equals(_DIS_NO, value, StringComparison.Ordinal))
                {
                    return;
                }

                _DIS_NO = value;
                OnPropertyChanged(ci.DIS_NO);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("IBEE")]
        public double? ibee
        {
            get
            {
                return _ibee.GetValueOrDefault();
            }

            set
            {
                // Nullable.Equals is true when both sides are null or both hold equal values. For
                // double it relies on Double.Equals, so NaN equals NaN and a repeated NaN
                // assignment is ignored, whereas the == operator would treat two NaNs as
                // different.
                if (Nullable.Equals(_ibee, value))
                {
                    return;
                }

                try
                {
                    _ibee = value;
                    OnPropertyChanged(ci.ibee);
                }
                finally
                {
                }
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("外部数据导入来源")]
        public string sourceFile
        {
            get
            {
                return _sourceFile;
            }

            set
            {
                if (string.Equals(_sourceFile, value, StringComparison.Ordinal))
                {
                    return;
                }

                _sourceFile = value;
                OnPropertyChanged(ci.sourceFile);
            }
        }

        /// <summary>
        /// SplitOrders is held as a string, not a number, so no arithmetic or range check applies
        /// here, and "2" and " 2" are distinct values that each raise a notification.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("分单数")]
        public string SplitOrders
        {
            get
            {
                return _SplitOrders;
            }

            set
            {
                if (string.Equals(_SplitOrders, value, StringComparison.Ordinal))
                {
                    return;
                }

                _SplitOrders = value;
                OnPropertyChanged(ci.SplitOrders);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("拆箱步骤")]
        public string Unboxing
        {
            get
            {
                return _Unboxing;
            }

            set
            {
                if (string.Equals(_Unboxing, value, StringComparison.Ordinal))
                {
                    return;
                }

                _Unboxing = value;
                OnPropertyChanged(ci.Unboxing);
            }
        }

        /// <summary>
        /// The c-prefixed properties from cCompany to cCountry hold contact and address parts as
        /// independent strings. No setter here derives one from another, so the combined cAdder is
        /// not rebuilt when a part such as cCity or cPostcode changes.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("公司名")]
        public string cCompany
        {
            get
            {
                return _cCompany;
            }

            set
            {
                if (string.Equals(_cCompany, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cCompany = value;
                OnPropertyChanged(ci.cCompany);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("税号")]
        public string cTaxNo
        {
            get
            {
                return _cTaxNo;
            }

            set
            {
                if (string.Equals(_cTaxNo, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cTaxNo = value;
                OnPropertyChanged(ci.cTaxNo);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("名称")]
        public string cName
        {
            get
            {
                return _cName;
            }

            set
            {
                if (string.Equals(_cName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cName = value;
                OnPropertyChanged(ci.cName);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("电话")]
        public string cPhone
        {
            get
            {
                return _cPhone;
            }

            set
            {
                if (string.Equals(_cPhone, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cPhone = value;
                OnPropertyChanged(ci.cPhone);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("完整地址")]
        public string cAdder
        {
            get
            {
                return _cAdder;
            }

            set
            {
                if (string.Equals(_cAdder, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cAdder = value;
                OnPropertyChanged(ci.cAdder);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("地址")]
        public string cAdress
        {
            get
            {
                return _cAdress;
            }

            set
            {
                if (string.Equals(_cAdress, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cAdress = value;
                OnPropertyChanged(ci.cAdress);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("街道号")]
        public string cAdressNo
        {
            get
            {
                return _cAdressNo;
            }

            set
            {
                if (string.Equals(_cAdressNo, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cAdressNo = value;
                OnPropertyChanged(ci.cAdressNo);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("楼层/户/门")]
        public string cAdress2
        {
            get
            {
                return _cAdress2;
            }

            set
            {
                if (string.Equals(_cAdress2, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cAdress2 = value;
                OnPropertyChanged(ci.cAdress2);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("邮编")]
        public string cPostcode
        {
            get
            {
                return _cPostcode;
            }

            set
            {
                if (string.Equals(_cPostcode, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cPostcode = value;
                OnPropertyChanged(ci.cPostcode);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("城市")]
        public string cCity
        {
            get
            {
                return _cCity;
            }

            set
            {
                if (string.Equals(_cCity, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cCity = value;
                OnPropertyChanged(ci.cCity);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("省份")]
        public string cRegion
        {
            get
            {
                return _cRegion;
            }

            set
            {
                if (string.Equals(_cRegion, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cRegion = value;
                OnPropertyChanged(ci.cRegion);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("国家")]
        public string cCountry
        {
            get
            {
                return _cCountry;
            }

            set
            {
                if (string.Equals(_cCountry, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cCountry = value;
                OnPropertyChanged(ci.cCountry);
            }
        }

        /// <summary>
        /// ExOID and SplitOrderID are plain text identifiers; neither setter checks format or
        /// uniqueness, and duplicates across instances are accepted as given.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("外部订单号")]
        public string ExOID
        {
            get
            {
                return _ExOID;
            }

            set
            {
                if (string.Equals(_ExOID, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ExOID = value;
                OnPropertyChanged(ci.ExOID);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("分单原始单号")]
        public string SplitOrderID
        {
            get
            {
                return _SplitOrderID;
            }

            set
            {
                if (string.Equals(_SplitOrderID, value, StringComparison.Ordinal))
                {
                    return;
                }

                _SplitOrderID = value;
                OnPropertyChanged(ci.SplitOrderID);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("接口")]
        public string ExTitle
        {
            get
            {
                return _ExTitle;
            }

            set
            {
                if (string.Equals(_ExTitle, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ExTitle = value;
                OnPropertyChanged(ci.ExTitle);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("运输单号")]
        public string ShipSN
        {
            get
            {
                return _ShipSN;
            }

            set
            {
                if (string.Equals(_ShipSN, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ShipSN = value;
                OnPropertyChanged(ci.ShipSN);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("关联供应商ID")]
        public string SupplierID
        {
            get
            {
                return _SupplierID;
            }

            set
            {
                if (string.Equals(_SupplierID, value, StringComparison.Ordinal))
                {
                    return;
                }

                _SupplierID = value;
                OnPropertyChanged(ci.SupplierID);
            }
        }

        /// <summary>
        /// row is stored as text and never parsed here, so "10" and "010" are different values
        /// under the ordinal check and switching between them raises a notification.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("导入row")]
        public string row
        {
            get
            {
                return _row;
            }

            set
            {
                if (string.Equals(_row, value, StringComparison.Ordinal))
                {
                    return;
                }

                _row = value;
                OnPropertyChanged(ci.row);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("通途ID")]
        public string ttPacketId
        {
            get
            {
                return _ttPacketId;
            }

            set
            {
                if (string.Equals(_ttPacketId, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ttPacketId = value;
                OnPropertyChanged(ci.ttPacketId);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("运输公司")]
        public string ShipName
        {
            get
            {
                return _ShipName;
            }

            set
            {
                if (string.Equals(_ShipName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ShipName = value;
                OnPropertyChanged(ci.ShipName);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("备注")]
        public string Remark
        {
            get
            {
                return _Remark;
            }

            set
            {
                if (string.Equals(_Remark, value, StringComparison.Ordinal))
                {
                    return;
                }

                _Remark = value;
                OnPropertyChanged(ci.Remark);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("包裹状态")]
        public string PacketStatus
        {
            get
            {
                return _PacketStatus;
            }

            set
            {
                if (string.Equals(_PacketStatus, value, StringComparison.Ordinal))
                {
                    return;
                }

                _PacketStatus = value;
                OnPropertyChanged(ci.PacketStatus);
            }
        }

        /// <summary>
        /// Weight follows the same pattern as the other nine double? properties: stored as double?,
        /// read back with null turned into 0, and changed only when Nullable.Equals reports a
        /// difference. Nothing here sums the fees, rounds them or checks their sign, so negative or
        /// fractional values are kept exactly as assigned.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("重量")]
        public double? Weight
        {
            get
            {
                // Example: on a fresh instance _Weight is null, so Weight returns 0 and the
                // serialized JSON carries 0 instead of null. After Weight = 1.25 the getter
                // returns 1.25.
                return _Weight.GetValueOrDefault();
            }

            set
            {
                // Nullable.Equals also treats 0.0 and -0.0 as equal, so assigning -0.0 over a
                // stored 0.0 is ignored and the sign is not kept.
                if (Nullable.Equals(_Weight, value))
                {
                    return;
                }

                _Weight = value;
                OnPropertyChanged(ci.Weight);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("体积")]
        public double? Dimensions
        {
            get
            {
                return _Dimensions.GetValueOrDefault();
            }

            set
            {
                if (Nullable.Equals(_Dimensions, value))
                {
                    return;
                }

                _Dimensions = value;
                OnPropertyChanged(ci.Dimensions);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("运费")]
        public double? Freight
        {
            get
            {
                return _Freight.GetValueOrDefault();
            }

            set
            {
                if (Nullable.Equals(_Freight, value))
                {
                    return;
                }

                _Freight = value;
                OnPropertyChanged(ci.Freight);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("保险")]
        public double? Insurance
        {
            get
            {
                return _Insurance.GetValueOrDefault();
            }

            set
            {
                if (Nullable.Equals(_Insurance, value))
                {
                    return;
                }

                _Insurance = value;
                OnPropertyChanged(ci.Insurance);
            }
        }

        /// <summary>
        /// Cost1 to Cost3 and AttCost1 to AttCost3 are stored side by side with no total property,
        /// so any combined cost has to be computed by the caller from the six getters, each of
        /// which yields 0 when unset.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("打包费用1")]
        public double? Cost1
        {
            get
            {
                return _Cost1.GetValueOrDefault();
            }

            set
            {
                if (Nullable.Equals(_Cost1, value))
                {
                    return;
                }

                _Cost1 = value;
                OnPropertyChanged(ci.Cost1);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("打包费用2")]
        public double? Cost2
        {
            get
            {
                return _Cost2.GetValueOrDefault();
            }

            set
            {
                if (Nullable.Equals(_Cost2, value))
                {
                    return;
                }

                _Cost2 = value;
                OnPropertyChanged(ci.Cost2);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("打包费用3")]
        public double? Cost3
        {
            get
            {
                return _Cost3.GetValueOrDefault();
            }

            set
            {
                if (Nullable.Equals(_Cost3, value))
                {
                    return;
                }

                _Cost3 = value;
                OnPropertyChanged(ci.Cost3);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("附加费用1")]
        public double? AttCost1
        {
            get
            {
                return _AttCost1.GetValueOrDefault();
            }

            set
            {
                if (Nullable.Equals(_AttCost1, value))
                {
                    return;
                }

                _AttCost1 = value;
                OnPropertyChanged(ci.AttCost1);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("附加费用2")]
        public double? AttCost2
        {
            get
            {
                return _AttCost2.GetValueOrDefault();
            }

            set
            {
                if (Nullable.Equals(_AttCost2, value))
                {
                    return;
                }

                _AttCost2 = value;
                OnPropertyChanged(ci.AttCost2);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("附加费用3")]
        public double? AttCost3
        {
            get
            {
                return _AttCost3.GetValueOrDefault();
            }

            set
            {
                if (Nullable.Equals(_AttCost3, value))
                {
                    return;
                }

                _AttCost3 = value;
                OnPropertyChanged(ci.AttCost3);
            }
        }

        /// <summary>
        /// token is marked JsonProperty, so whatever string it holds is written out by
        /// SerializeObject together with the order fields, and it is filled from incoming JSON the
        /// same way.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("登录令牌")]
        public string token
        {
            get
            {
                return _token;
            }

            set
            {
                if (string.Equals(_token, value, StringComparison.Ordinal))
                {
                    return;
                }

                _token = value;
                OnPropertyChanged(ci.token);
            }
        }

        [Newtonsoft.Json.JsonProperty]
        [DisplayName("绩效开始时间")]
        public DateTime? START
        {
            get
            {
                return _START;
            }

            set
            {
                // == on DateTime? is lifted, so null equals only null. Two set values are compared
                // by ticks alone, so two times with the same ticks but different DateTimeKind
                // count as equal, and assigning one over the other neither stores the new Kind nor
                // raises a change.
                if (_START == value)
                {
                    return;
                }

                _START = value;
                OnPropertyChanged(ci.START);
            }
        }

        /// <summary>
        /// Serializes any object passed in, not only a PurchasefJson, using JsonConvert's default
        /// settings. A null argument is replaced by a new OrdersfJson instance, so the result is
        /// that object's JSON rather than the literal null. Because this is static and takes a
        /// parameter, it does not override the instance ToString(); calling ToString() on an
        /// instance still runs the inherited one.
        /// </summary>
        public static string ToString(object fJsons)
        {
            // Example: passing a fresh PurchasefJson yields the members marked JsonProperty. Unset
            // strings such as myTag come out as null, since default settings include nulls; unset
            // numbers such as OrgOrderID and Weight come out as 0, and distribute comes out as
            // false.
            return JsonConvert.SerializeObject(fJsons ?? new OrdersfJson());
        }
    }
}
