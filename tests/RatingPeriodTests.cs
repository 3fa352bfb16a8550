/*
 * Checks the rating period extensions against calendar arithmetic done separately with DateOnly in
 * UTC, covering period numbers, three-period TTLs, the errors for All and Custom, and the order of
 * the Periods list.
 */
using System;
using Obravel.Redis.Rating.Base.Enums;
using Xunit;

namespace Obravel.Redis.Rating.Base.Tests
{
    public class RatingPeriodTests
    {
        [Fact]
        public void GetPeriodNumberGivesTodaysNumbers()
        {
            var today = DateOnly.FromDateTime(DateTime.UtcNow);
            var mondayOfWeekZero = new DateOnly(1969, 12, 29);
            // DayOfWeek counts Sunday as 0, so (day + 6) % 7 is the number of days since Monday:
            // Sunday gives 6 and Monday gives 0.
            var monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));

            Assert.Equal(0, RatingPeriod.All.GetPeriodNumber());
            Assert.Equal(today.DayNumber - new DateOnly(1970, 1, 1).DayNumber, RatingPeriod.Day.GetPeriodNumber());
            // Week 0 starts on Monday 1969-12-29, the week that holds 1970-01-01, so the day gap
            // between the two Mondays divides by 7 exactly.
            Assert.Equal((monday.DayNumber - mondayOfWeekZero.DayNumber) / 7, RatingPeriod.Week.GetPeriodNumber());
            Assert.Equal((today.Year - 1970) * 12 + today.Month - 1, RatingPeriod.Month.GetPeriodNumber());
            Assert.Throws<ArgumentOutOfRangeException>(() => RatingPeriod.Custom.GetPeriodNumber());
        }

        [Fact]
        public void GetPeriodTtlSpansThreePeriods()
        {
            Assert.Equal(TimeSpan.FromDays(3), RatingPeriod.Day.GetPeriodTtl());
            Assert.Equal(TimeSpan.FromDays(21), RatingPeriod.Week.GetPeriodTtl());
            Assert.Equal(TimeSpan.FromDays(93), RatingPeriod.Month.GetPeriodTtl());
            // Throws<Exception> demands exactly the base Exception type, so a derived exception
            // would fail this check.
            var all = Assert.Throws<Exception>(() => RatingPeriod.All.GetPeriodTtl());
            Assert.Equal("Can't set TTL for all time rating", all.Message);
            Assert.Throws<ArgumentOutOfRangeException>(() => RatingPeriod.Custom.GetPeriodTtl());
        }

        [Fact]
        public void PeriodsAreDayMonthWeek()
        {
            Assert.Equal(new[] {RatingPeriod.Day, RatingPeriod.Month, RatingPeriod.Week}, RatingPeriodExt.Periods);
        }
    }
}
