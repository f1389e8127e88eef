using System.ComponentModel;
using AbjadMethods;

namespace AbjadKabir
{
    /// <summary>
    /// Abjad Kabir: ا 1 … ی 10, ک 20 … ق 100, ر 200 … غ 1000.
    /// </summary>
    [DisplayName("Gematria")]
    public class Abjad : LetterTable
    {
        static readonly long[] Kabir = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100, 200, 300, 400, 500, 600, 700, 800, 900, 1000 };

        public Abjad() : base(AbjadOrder, Kabir)
        {
        }

        public override string Help()
        {
            return "ابجد کبیر: ا=1 … ی=10، ک=20 … ق=100، ر=200 … غ=1000";
        }

        /// <summary>
        /// The letter whose Abjad Kabir value is <paramref name="value"/>, or "" for none (0).
        /// </summary>
        public string GetAbjadKabirLetter(int value)
        {
            int i = System.Array.IndexOf(Kabir, (long)value);
            return i < 0 ? "" : AbjadOrder[i].ToString();
        }
    }
}
