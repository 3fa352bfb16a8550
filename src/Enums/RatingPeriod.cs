/*
 * Maps each ranking period to its current period number and to how long its data is kept, and
 * lists the periods other than All and Custom in Periods. Both extension methods switch on the
 * same enum. Custom has no case in either switch, so both methods throw
 * ArgumentOutOfRangeException for it.
 */
using System;
using Obravel.Common;

namespace Obravel.Redis.Rating.Base.Enums
{
    public enum RatingPeriod : byte
    {
        All = 0,
        Day = 1,
        Week = 2,
        Month = 3,
        Custom = 9
    }

    public static class RatingPeriodExt
    {
        /// <summary>
        /// All always yields 0. Day, Week and Month take their numbers from CustomDate.
        /// </summary>
        public static int GetPeriodNumber(this RatingPeriod period)
        {
            switch (period)
            {
                case RatingPeriod.All:
                    return 0;
                case RatingPeriod.Day:
                    return CustomDate.Days;
                case RatingPeriod.Week:
                    return CustomDate.Weeks;
                case RatingPeriod.Month:
                    return CustomDate.Month;
                default:
                    throw new ArgumentOutOfRangeException(nameof(period), period, null);
            }
        }

        /// <summary>
        /// Each TTL spans three periods: Day is 3 days, Week is 7*3 = 21 days, Month is 31*3 = 93
        /// days. All throws a plain Exception instead.
        /// </summary>
        public static TimeSpan GetPeriodTtl(this RatingPeriod period)
        {
            switch (period)
            {
                case RatingPeriod.All:
                    throw new Exception("Can't set TTL for all time rating");
                case RatingPeriod.Day:
                    return new TimeSpan(3, 0, 0, 0);
                case RatingPeriod.Week:
                    return new TimeSpan(7*3, 0, 0, 0);
                case RatingPeriod.Month:
                    return new TimeSpan(31*3, 0, 0, 0);
                default:
                    throw new ArgumentOutOfRangeException(nameof(period), period, null);
            }
        }

        /// <summary>
        /// The order is Day, Month, Week.
        /// </summary>
        public static readonly RatingPeriod[] Periods = {RatingPeriod.Day, RatingPeriod.Month, RatingPeriod.Week};
    }
}
