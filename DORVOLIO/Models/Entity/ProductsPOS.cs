/*
 * Extends the Products entity with FreeSql navigation properties. Two of them load the same
 * supplier through SupplierID, one in full and one name-only. Three are lists of order lines,
 * purchase lines and extra barcodes keyed by ProductID. Each setter stores the value and raises
 * the inherited OnPropertyChanged with the matching Ci name, returning early when the new value
 * equals the old one.
 */
using DORVOLIO.API;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Diagnostics;

namespace DORVOLIO.Models.Entity
{

    /// <summary>
    /// DisableSyncStructure keeps FreeSql from changing the Products table structure, and the two
    /// Index attributes declare BarCode and UserCode unique.
    /// </summary>
    [Table(Name = "Products", DisableSyncStructure = true)]
    [Index("uk_BarCode", "BarCode", true)]
    [Index("uk_UserCode", "UserCode", true)]
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductsPOS : Products
    {
        /// <summary>
        /// These are the property names passed to OnPropertyChanged, and each constant must stay
        /// equal to the name of its property.
        /// </summary>
        public class Ci
        {
            public const string Barcodes = "Barcodes";
            public const string OrderDetailss = "OrderDetailss";
            public const string PurchaseDetailss = "PurchaseDetailss";
            public const string Suppliers = "Suppliers";
            public const string SuppliersFull = "SuppliersFull";
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Suppliers _SuppliersFull;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Models.Dto.SuppliersNameOnly _Suppliers;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        List<OrderDetails> _OrderDetailss;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        List<PurchaseDetails> _PurchaseDetailss;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        List<ProductMultiBarcode> _Barcodes;



        /// <summary> 外链:供应商 </summary>
        [Navigate(nameof(SupplierID))]
        public virtual Suppliers SuppliersFull { get => _SuppliersFull; set { if (object.Equals(_SuppliersFull, value)) return; _SuppliersFull = value; this.OnPropertyChanged(Ci.SuppliersFull); } }
        /// <summary>
        /// Loads the same supplier row as SuppliersFull, through the same SupplierID, but into the
        /// smaller SuppliersNameOnly shape.
        /// </summary>
        [Navigate(nameof(SupplierID))]
        public virtual Models.Dto.SuppliersNameOnly Suppliers { get => _Suppliers; set { if (object.Equals(_Suppliers, value)) return; _Suppliers = value; this.OnPropertyChanged(Ci.Suppliers); } }
        /// <summary> 附重:销售单明细 </summary>
        [Navigate(nameof(ProductID))]
        public virtual List<OrderDetails> OrderDetailss { get => _OrderDetailss; set { if (object.Equals(_OrderDetailss, value)) return; _OrderDetailss = value; this.OnPropertyChanged(Ci.OrderDetailss); } }
        /// <summary> 附重:采购单明细 </summary>
        [Navigate(nameof(ProductID))]
        public virtual List<PurchaseDetails> PurchaseDetailss { get => _PurchaseDetailss; set { if (object.Equals(_PurchaseDetailss, value)) return; _PurchaseDetailss = value; this.OnPropertyChanged(Ci.PurchaseDetailss); } }
        /// <summary> 附重：商品条码表 </summary>
        [JsonProperty()]
        [Navigate(nameof(ProductID))]
        [AutoGenerateColumn(Ignore = true)]
        public virtual List<ProductMultiBarcode> Barcodes { get => _Barcodes; set { if (object.Equals(_Barcodes, value)) return; _Barcodes = value; this.OnPropertyChanged(Ci.Barcodes); } }
    }
}
