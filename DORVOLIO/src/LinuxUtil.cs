namespace DORVOLIO
{
    public class LinuxUtil
    {
    }
}
