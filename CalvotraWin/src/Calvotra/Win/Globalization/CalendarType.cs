/*
 * Names the supported calendar systems; Default comes first, so it is the enum's zero and default
 * value.
 */
namespace Calvotra.Win.Globalization
{
    public enum CalendarType
    {
        Default,
        Gregorian,
        Persian,
        Hijri,
        ChineseLunisolar,
        Hebrew,
        Japanese,
        JapaneseLunisolar,
        Julian,
        Korean,
        KoreanLunisolar,
        Taiwan,
        TaiwanLunisolar,
        UmAlQura
    }
}
