using System.ComponentModel;
using AbjadMethods;

namespace AbjadVazie
{
    /// <summary>
    /// Abjad Vazie: a letter's place in the abjad order, ا 1 … غ 28.
    /// </summary>
    [DisplayName("Abjad Vazie")]
    public class Abjad : LetterTable
    {
        public Abjad() : base(AbjadOrder, Places())
        {
        }

        static long[] Places()
        {
            long[] places = new long[AbjadOrder.Length];
            for (int i = 0; i < places.Length; i++)
                places[i] = i + 1;
            return places;
        }

        public override string Help()
        {
            return "ابجد وضعی: جای حرف در ترتیب ابجد، ا=1 … غ=28";
        }

        /// <summary>
        /// The letter at place <paramref name="number"/> (1–28) of the abjad order.
        /// </summary>
        public string NumberToString(int number)
        {
            return AbjadOrder[number - 1].ToString();
        }
    }
}
