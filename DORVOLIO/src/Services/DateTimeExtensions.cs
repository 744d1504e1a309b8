using System;

namespace DORVOLIO.Services;

public static class DateTimeExtensions
{
    /// <summary>
    /// 将客户端时间转换服务器所在时区的时间
    /// </summary>
    public static DateTime ToServerLocalTime(this DateTime clientTime)
    {
        // 将客户端时间转换为服务器时区的时间
        // Local and Unspecified values come back unchanged; only Utc values are shifted to the
        // local zone.
        return TimeZoneInfo.ConvertTime(clientTime, TimeZoneInfo.Local);
    }
}
