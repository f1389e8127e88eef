using System.ComponentModel;
using AbjadMethods;

namespace DotCounter
{
    /// <summary>
    /// Counts a word's dots: each letter is worth the dots it is written with.
    /// </summary>
    [DisplayName("Dot Counter")]
    public class Abjad : LetterTable
    {
        static readonly long[] Dots = { 0, 1, 1, 0, 0, 0, 1, 0, 0, 2, 0, 0, 0, 1, 0, 0, 1, 0, 2, 0, 3, 2, 3, 1, 1, 1, 1, 1 };

        public Abjad() : base(AbjadOrder, Dots)
        {
            // The Persian letters carry three dots, ة two, unlike the letters they stand for.
            Values['پ'] = 3;
            Values['چ'] = 3;
            Values['ژ'] = 3;
            Values['ة'] = 2;
            Values['ئ'] = 0;
            Values['ؤ'] = 0;
        }

        public override string Help()
        {
            return "نقطه‌شمار: شمار نقطه‌های حروف واژه";
        }
    }
}
