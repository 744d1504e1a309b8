/*
 * Holds one material issue or return record as a FreeSql-mapped row that Newtonsoft serializes
 * through only the members marked JsonProperty, because of the opt-in setting. Each property
 * setter compares the new value with its backing field and returns early when they are equal;
 * otherwise it stores the value and calls the base OnPropertyChanged with the property's name, so
 * a notification is raised only on a real change. ID is an identity column, Remark is mapped with
 * unlimited length, and Value is stored as decimal(19,4).
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity;

/// <summary>
/// 领料/退料表 / Material Issue & Returns Table
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class TransExpenseList : DataTableBase
{
    private int id;
    /// <summary>
    /// Lifted nullable equality treats null == null as true, so setting a null Date while it is
    /// already null raises no notification.
    /// </summary>
    private System.DateTime? date;
    private int? employeeID;
    private string model;
    private int? orderID;
    private int? quantity;
    /// <summary>
    /// String == compares contents, so assigning an equal but distinct string instance to Remark
    /// raises no notification.
    /// </summary>
    private string remark;
    private int? transExpenseItemID;
    /// <summary>
    /// This field shares its name with the setter's implicit parameter, so the Value property must
    /// use this.value; without it the setter would compare the parameter with itself and return
    /// early every time.
    /// </summary>
    private decimal? value;

    /// <summary>
    /// ID
    /// </summary>
    [JsonProperty]
    [Column(IsIdentity = true)]
    public int ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged(nameof(ID)); } }
    /// <summary>
    /// 日期 / Date
    /// </summary>
    [JsonProperty]
    public System.DateTime? Date { get => date; set { if (date == value) return; date = value; OnPropertyChanged(nameof(Date)); } }
    /// <summary>
    /// 员工 / Employee
    /// </summary>
    [JsonProperty]
    public int? EmployeeID { get => employeeID; set { if (employeeID == value) return; employeeID = value; OnPropertyChanged(nameof(EmployeeID)); } }
    /// <summary>
    /// 工作站 / Workstation
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 50)]
    public string Model { get => model; set { if (model == value) return; model = value; OnPropertyChanged(nameof(Model)); } }
    /// <summary>
    /// 生产工单 / Production Work Order
    /// </summary>
    [JsonProperty]
    public int? OrderID { get => orderID; set { if (orderID == value) return; orderID = value; OnPropertyChanged(nameof(OrderID)); } }
    /// <summary>
    /// 正常数量 / Normal Quantity
    /// </summary>
    [JsonProperty]
    public int? Quantity { get => quantity; set { if (quantity == value) return; quantity = value; OnPropertyChanged(nameof(Quantity)); } }
    /// <summary>
    /// 备注 / Notes
    /// </summary>
    [JsonProperty]
    [Column(StringLength = -1)]
    public string Remark { get => remark; set { if (remark == value) return; remark = value; OnPropertyChanged(nameof(Remark)); } }
    /// <summary>
    /// 交易明细 / Transaction Item
    /// </summary>
    [JsonProperty]
    public int? TransExpenseItemID { get => transExpenseItemID; set { if (transExpenseItemID == value) return; transExpenseItemID = value; OnPropertyChanged(nameof(TransExpenseItemID)); } }
    /// <summary>
    /// 货值 / Goods Value
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal? Value { get => this.value; set { if (this.value == value) return; this.value = value; OnPropertyChanged(nameof(Value)); } }
}
