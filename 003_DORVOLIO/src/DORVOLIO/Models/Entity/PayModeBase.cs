using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Base of CustomerPay: the change notification of DataTableBase.
    /// </summary>
    public class PayModeBase : DataTableBase
    {
    }
}
