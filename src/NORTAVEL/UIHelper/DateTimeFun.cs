/*
 * Produces the current local date as an eight-digit yyyyMMdd string, used to name daily log files.
 */
namespace NORTAVEL.UIHelper
{
    using System;
    using System.Runtime.CompilerServices;

    public static class DateTimeFun
    {
        public static string GetDateTimeNowDayId()
        {
            return DateTime.Now.ToString("yyyyMMdd").ToString();
        }
    }
}
