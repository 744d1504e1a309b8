/*
 * Holds two integer delay settings, one for toasts, one for messages.
 */
namespace DORVOLIO.API.Options
{
    public class OrdersExtensions
    {
        public int ToastDelay { get; set; }
        public int MessageDelay { get; set; }
    }
}
