using System;

namespace Drarotra.Conversions.GetDurationDescription
{
    public static class clsGetDurationDesc
    {
        /// <summary>
        /// Describes a duration in milliseconds in years of 365 days, days, hours, minutes, seconds
        /// and milliseconds, largest first, zero units included, e.g. "1y 2d 3h 4m 5s 6ms".
        /// </summary>
        public static String getDurationDescMultipleUnits(double _milliseconds)
        {
            TimeSpan ts = TimeSpan.FromMilliseconds(_milliseconds);

            int years = ts.Days / 365;
            int days = ts.Days % 365;

            return years + "y " + days + "d " + ts.Hours + "h " + ts.Minutes + "m " + ts.Seconds + "s " + ts.Milliseconds + "ms";
        }
    }
}
