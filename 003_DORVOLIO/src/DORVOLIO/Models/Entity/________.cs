namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 批次管理使用类型
    /// </summary>
    public enum 批次管理使用类型 : int
    {
        手动编辑 = 0,
        销售 = 1,
        销售退货 = 2,
        进货 = 3,
        进货退货 = 4,
        盘点 = 5,
        报损 = 6,
        报溢 = 7,
        调拨 = 8,
        其他 = 9,
    }
}
