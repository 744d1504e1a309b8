using System.Collections.Generic;

namespace DORVOLIO.Services
{
    /// <summary>
    /// 硬件服务: the host's queue to its printers. Stand-in for a device: each CPCL label handed to
    /// 打印Qr码 is kept in 打印队列, in order, for the host to send to the label printer.
    /// </summary>
    public class HardwareService : ServiceCollectionExtension.ISingletonDependency
    {
        public List<string> 打印队列 { get; } = new List<string>();

        public void 打印Qr码(string cpcl)
        {
            lock (打印队列) 打印队列.Add(cpcl);
        }
    }
}
