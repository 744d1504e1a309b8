/*
 * Extends BaseResponse with a single settable string property named data.
 */
using DORVOLIO.Models;

namespace DORVOLIO.Model.ResFetch
{
    public class OrderToSageobject : BaseResponse
    {
        public string data { get; set; }
    }
}
