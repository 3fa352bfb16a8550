/*
 * Current period numbers counted in UTC from 1970-01-01: whole days, whole weeks starting on
 * Monday (the week holding 1970-01-01 is 0) and whole calendar months (January 1970 is 0).
 */
using System;

namespace Obravel.Common
{
    public static class CustomDate
    {
        public static int Days => (int)(DateTime.UtcNow.Date - DateTime.UnixEpoch).TotalDays;

        // 1970-01-01 was a Thursday, three days after the Monday that starts week 0.
        public static int Weeks => (Days + 3) / 7;

        public static int Month
        {
            get
            {
                var now = DateTime.UtcNow;
                return (now.Year - 1970) * 12 + now.Month - 1;
            }
        }
    }
}
