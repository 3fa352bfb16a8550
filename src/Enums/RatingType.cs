/*
 * Score combination modes are numbered from 1, so a default zero value matches no member.
 */
namespace Obravel.Redis.Rating.Base.Enums
{
    public enum RatingType
    {
        Min = 1,
        Max = 2,
        Sum = 3,
        Avg = 4,
        Set = 5
    }
}
