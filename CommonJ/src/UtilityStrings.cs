namespace CommonJ
{
    /// <summary>
    /// The letter tables JafrLibrary reads: each a string of letters, read by a letter's place in it.
    /// A table left "" is one whose traditional order is not known here; what reads it gives nothing or fails.
    /// </summary>
    public static class UtilityStrings
    {
        /// <summary>ابجد هوز حطی کلمن سعفص قرشت ثخذ ضظغ</summary>
        public const string ErabAbjad = "ابجدهوزحطیکلمنسعفصقرشتثخذضظغ";
        /// <summary>ا ب ت ث … (the alphabetical order)</summary>
        public const string ErabAbtas = "ابتثجحخدذرزسشصضطظعغفقکلمنوهی";
        /// <summary>The elements in turn, each every fourth letter of the abjad: اهطمفشذ بوینصتض جزکسقثظ دحلعرخغ</summary>
        public const string ErabAhtam = "اهطمفشذبوینصتضجزکسقثظدحلعرخغ";
        /// <summary>The letters by their value's digit: ایقغ بکر جلش دمت هنث وسخ زعذ حفض طصظ</summary>
        public const string ErabEghagh = "ایقغبکرجلشدمتهنثوسخزعذحفضطصظ";
        /// <summary>Every second letter of the abjad (ا ج ه ز …), then the letters between them</summary>
        public const string ErabAjhaz = "اجهزطکمسفقشثذظبدوحیلنعصرتخضغ";

        /// <summary>
        /// The counterparts (نظیره دایره ای) of each order: for each place in its circle of 28
        /// letters, the letter across the circle, 14 places on.
        /// </summary>
        public const string NazirehAbjad = "سعفصقرشتثخذضظغابجدهوزحطیکلمن";
        public const string NazirehAjhaz = "بدوحیلنعصرتخضغاجهزطکمسفقشثذظ";
        public const string NazirehAhtam = "جزکسقثظدحلعرخغاهطمفشذبوینصتض";
        public const string NazirehEghagh = "نثوسخزعذحفضطصظایقغبکرجلشدمته";
        public const string NazirehAbtas = "ضطظعغفقکلمنوهیابتثجحخدذرزسشص";

        // Orders not known: left empty.
        public const string ErabAvilmn = "";
        public const string ErabAtfaz = "";
        public const string ErabAghbar = "";
        public const string ErabAtjkh = "";

        public const string NazirehAtfaz = "";
        public const string NazirehAghbar = "";
        public const string NazirehAtjkh = "";

        public const string BastTasaodHarfiAbjad = "";
        public const string BastTasaodHarfiAbtas = "";
        public const string BastTabieDa = "";
        public const string BastTabieBa = "";
        public const string BastCircleEtjkh = "";
        public const string BastCircleEtfaz = "";
    }
}
