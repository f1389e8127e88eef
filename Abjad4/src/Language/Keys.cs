namespace Abjad4.Language
{
    /// <summary>
    /// The calculator's operations, as they are shown in its preview and history.
    /// </summary>
    public static class Keys
    {
        public const string Jame = "جمع";
        public const string Menha = "منها";
        public const string Zarb = "ضرب";
        public const string Taghsim = "تقسیم";
        public const string Mothal = "باقیمانده";
        public const string SarHadd = "توان";
        public const string Jazr = "جذر";
        /// <summary>
        /// Stands between an operation and its result.
        /// </summary>
        public const string Null = " = ";
    }
}
