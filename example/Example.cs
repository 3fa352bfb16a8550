/*
 * Prints each rating period's current number and TTL, then the all-time number and a sample rank
 * and score.
 */
#:project ../src
using System;
using Obravel.Redis.Rating.Base.Enums;
using Obravel.Redis.Rating.Base.Structs;

foreach (var period in RatingPeriodExt.Periods)
    Console.WriteLine($"{period}: number {period.GetPeriodNumber()}, TTL {period.GetPeriodTtl().TotalDays} days");
// All gets no TTL here because GetPeriodTtl throws for it.
Console.WriteLine($"{RatingPeriod.All}: number {RatingPeriod.All.GetPeriodNumber()}");

var rankScore = new RatingRankScore {Rank = 1, Score = 250};
Console.WriteLine($"{RatingType.Max} rating: rank {rankScore.Rank}, score {rankScore.Score}");
