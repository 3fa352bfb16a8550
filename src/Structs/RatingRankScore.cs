/*
 * A serializable pair of a rank and a score, both plain ints.
 */
using System;

namespace Obravel.Redis.Rating.Base.Structs
{
    [Serializable]
    public struct RatingRankScore
    {
        public int Rank;
        public int Score;
    }
}
