namespace Abjad4
{
    /// <summary>
    /// The Quran viewer's words: chapter types, the interface language codes it compares with
    /// SettingsStore.CurrentLanguageString(), and the labels of its page.
    /// </summary>
    public static class StringTable
    {
        public const string Medinan = "مدنی";
        public const string Meccan = "مکی";
        public const string languageAr = "ar";
        public const string languageEn = "en";
        public const string languageUr = "ur";
        public const string Quran = "قرآن کریم";
        public const string Number = "سوره";
        public const string TypeOfChapter = "نوع";
        public const string Page = "صفحه";
        public const string Juz = "جزء";
        public const string NumberOfVerses = "تعداد آیات";
    }
}
