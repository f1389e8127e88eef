using System.Windows.Forms;

namespace tools
{
    public static class fn
    {
        /// <summary>
        /// The text typed in the box.
        /// </summary>
        public static string getStrBox(TextBox box)
        {
            return box.Text;
        }

        /// <summary>
        /// True when the box's text holds something.
        /// </summary>
        public static bool haveTextBox(string text)
        {
            return !string.IsNullOrEmpty(text);
        }
    }

    public static class ASM
    {
        /// <summary>
        /// The summed Abjad Kabir value of both texts.
        /// </summary>
        public static long calcSum_LngVal(string first, string last)
        {
            AbjadKabir.Abjad abjad = new AbjadKabir.Abjad();
            return abjad.WordToValue(first) + abjad.WordToValue(last);
        }
    }
}
