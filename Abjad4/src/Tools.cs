namespace Abjad4
{
    public static class Tools
    {
        /// <summary>
        /// A keyed transform of a note the program saves: each character is XORed with the key's
        /// characters in turn, so applying it twice with the same key gives the text back.
        /// </summary>
        public static string Crypt(string text, string key)
        {
            char[] result = text.ToCharArray();
            for (int i = 0; i < result.Length; i++)
                result[i] = (char)(result[i] ^ key[i % key.Length]);
            return new string(result);
        }
    }
}
