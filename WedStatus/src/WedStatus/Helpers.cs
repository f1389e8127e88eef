using System.Windows.Forms;

namespace WedStatus
{
    public static class TextBoxHelper
    {
        /// <summary>
        /// The text typed in the box.
        /// </summary>
        public static string GetText(TextBox box)
        {
            return box.Text;
        }

        /// <summary>
        /// True when the box's text holds something.
        /// </summary>
        public static bool HasText(string text)
        {
            return !string.IsNullOrEmpty(text);
        }
    }

    public static class AbjadHelper
    {
        /// <summary>
        /// The summed Abjad Kabir value of both texts.
        /// </summary>
        public static long SumAbjadKabir(string first, string last)
        {
            AbjadKabir.Abjad abjad = new AbjadKabir.Abjad();
            return abjad.WordToValue(first) + abjad.WordToValue(last);
        }
    }
}
