/*
 * Carries one settable string, andawmsConnectionString, which stays null until something assigns
 * it.
 */
namespace DORVOLIO.Model.WMS
{
    public class ConnectionStrings
    {
        public string andawmsConnectionString { get; set; }

    }
}
