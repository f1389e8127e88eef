/*
 * Turns text written in one of several System.Globalization calendars into a DateTime and back,
 * and looks up described special days for a date. StringToDate and DateToString each map a
 * CalendarType to a Calendar instance and reduce the format's tokens to a small set. StringToDate
 * then walks the input text field by field, while DateToString replaces each token with a value
 * from the calendar. LoadDescription reads an XML file into the static DateDescribe data set and
 * raises one flag for each calendar that has rows. GetDateInfo uses those flags to convert the
 * date only into calendars with entries, and FindSpecialDays returns the matching rows. All state
 * is static and shared, so GetDateInfo returns an empty list until LoadDescription has run.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Collections.Generic;
using Calvotra.Win.CommonLibrary;

namespace Calvotra.Win.Globalization
{
    /// <summary>
    /// تمام امکانات پشتیبانی از تقویم های مختلف
    /// </summary>
    public static class Date
    {
        /// <summary>
        /// کپی کردن اطلاعات تاریخ های خاص
        /// </summary>
        /// <value>Dataset اطلاعات تاریخ های خاص</value>
        /// <returns>Dataset اطلاعات تاریخ های خاص</returns>
        public static DataSet DateDescribe { get; set; }


        /// <summary>
        /// تبدیل رشته تاریخ به یک زمان
        /// </summary>
        /// <param name="Date">رشته تاریخ ورودی</param>
        /// <param name="FromCalender">تقویم فعلی</param>
        /// <param name="Format">فرمت تاریخ</param>
        /// <returns>تاریخ به تقویم محیط جاری</returns>
        public static DateTime StringToDate(string Date, CalendarType FromCalender, string Format = "y/M/d h:m:s.f")
        {
            // Despite its name, this is the calendar the input text is written in; ToDateTime on
            // it at the end turns the parsed fields into a DateTime.
            System.Globalization.Calendar ToCalendar = null;

            // Default reads the current thread culture's own calendar, so the same text can give
            // different dates under different cultures.
            if (FromCalender == CalendarType.Default)
                ToCalendar = Thread.CurrentThread.CurrentCulture.Calendar;
            else if (FromCalender == CalendarType.Gregorian)
                ToCalendar = new GregorianCalendar();
            else if (FromCalender == CalendarType.Persian)
                ToCalendar = new PersianCalendar();
            else if (FromCalender == CalendarType.Hijri)
                ToCalendar = new HijriCalendar();
            else if (FromCalender == CalendarType.ChineseLunisolar)
                ToCalendar = new ChineseLunisolarCalendar();
            else if (FromCalender == CalendarType.Hebrew)
                ToCalendar = new HebrewCalendar();
            else if (FromCalender == CalendarType.Japanese)
                ToCalendar = new JapaneseCalendar();
            else if (FromCalender == CalendarType.JapaneseLunisolar)
                ToCalendar = new JapaneseLunisolarCalendar();
            else if (FromCalender == CalendarType.Julian)
                ToCalendar = new JulianCalendar();
            else if (FromCalender == CalendarType.Korean)
                ToCalendar = new KoreanCalendar();
            else if (FromCalender == CalendarType.KoreanLunisolar)
                ToCalendar = new KoreanLunisolarCalendar();
            else if (FromCalender == CalendarType.Taiwan)
                ToCalendar = new TaiwanCalendar();
            else if (FromCalender == CalendarType.TaiwanLunisolar)
                ToCalendar = new TaiwanLunisolarCalendar();
            else if (FromCalender == CalendarType.UmAlQura)
                ToCalendar = new UmAlQuraCalendar();

            // Only reached when a caller passes null or an empty string, since the parameter
            // default is a full pattern; the short date pattern has no time fields, so hour,
            // minute and second stay zero.
            if (String.IsNullOrEmpty(Format))
                Format = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;

            // Each field is collapsed to one letter so the parser below can treat every letter as
            // one field and every other character as a separator; longer runs are replaced before
            // shorter ones, since replacing "dd" first would turn "dddd" into "dd" and then into
            // "d".
            Format = Format.Replace("dddd", "ó");
            Format = Format.Replace("ddd", "ó");
            Format = Format.Replace("dd", "d");
            // "F" becomes "f" first so that "FFF" then collapses with the lower-case runs; "H"
            // becomes "h" before "hh" is folded, so 24-hour "HH" and 12-hour "hh" both end up as
            // "h".
            Format = Format.Replace("F", "f");
            Format = Format.Replace("fffffff", "f");
            Format = Format.Replace("ffffff", "f");
            Format = Format.Replace("fffff", "f");
            Format = Format.Replace("fff", "f");
            Format = Format.Replace("ff", "f");
            Format = Format.Replace("gggg", "gg");
            Format = Format.Replace("H", "h");
            Format = Format.Replace("hh", "h");
            Format = Format.Replace("mm", "m");
            // Full and short month names map to a mark that is read below as a name looked up in
            // the culture's lists, while "MM" and "M" stay numeric.
            Format = Format.Replace("MMMM", "ò");
            Format = Format.Replace("MMM", "ò");
            Format = Format.Replace("MM", "M");
            Format = Format.Replace("ss", "s");
            Format = Format.Replace("tt", "t");
            Format = Format.Replace("yyyyyyyy", "y");
            Format = Format.Replace("yyyy", "y");
            Format = Format.Replace("yy", "y");
            // Both strings get a trailing slash so the last field is followed by a separator and
            // gets flushed; without it the final field, such as the fraction, would never be read.
            Format = Format + "/";
            Date = Date + "/";

            char LastChar = ' ';
            // Any field missing from Format keeps these defaults: the first day of year 1 at
            // midnight, in era 0, which Calendar.ToDateTime reads as the calendar's current era.
            int Year = 1;
            int Month = 1;
            int Day = 1;
            int hour = 0;
            int minute = 0;
            int second = 0;
            int millisecond = 0;
            int Era = 0;

            // Example with the default Format and the text "1402/7/15 10:30:5.0": the format
            // becomes "y/M/d h:m:s.f/", and each separator cuts the text at its first match,
            // giving year 1402, month 7, day 15, 10:30:05 and 0 ms, read in FromCalender.
            for (int i = 0; i < Format.Length; i += 1)
            {
                switch (Format[i])
                {
                    case 'y':
                    case 'M':
                    case 'd':
                    case 'f':
                    case 'g':
                    case 'h':
                    case 'm':
                    case 's':
                    case 't':
                    case 'ò':
                        // A field letter only records which field is pending; its value is read
                        // when the next separator character arrives.
                        LastChar = Format[i];
                        break;
                    default:
                        {
                            // The value runs from the start of the remaining text to the first
                            // occurrence of this separator; a separator with no pending field
                            // still drops the text up to and including it.
                            Int32 end = Date.IndexOf(Format[i]);
                            switch (LastChar)
                            {
                                case 'y':
                                    // A value that is not a number makes Convert.ToInt32 throw,
                                    // and a separator missing from the text makes IndexOf return
                                    // -1 so Substring throws; mismatched input fails here instead
                                    // of falling back to a default.
                                    Year = Convert.ToInt32(Date.Substring(0, end));
                                    break;
                                case 'M':
                                    Month = Convert.ToInt32(Date.Substring(0, end));
                                    break;
                                case 'ò':
                                    // The full month names are tried first; IndexOf gives -1 when
                                    // there is no match, so the sum is 0 and the short names are
                                    // tried next. For example, a match at index 2 gives month 3.
                                    Month = Array.IndexOf(Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames, Date.Substring(0, end)) + 1;
                                    if (Month == 0)
                                        Month = Array.IndexOf(Thread.CurrentThread.CurrentCulture.DateTimeFormat.AbbreviatedMonthNames, Date.Substring(0, end)) + 1;
                                    break;
                                case 'd':
                                    Day = Convert.ToInt32(Date.Substring(0, end));
                                    break;
                                case 'f':
                                    // The digits are taken as a whole count of milliseconds, so
                                    // ".5" gives 5 ms and ".500" gives 500 ms.
                                    millisecond = Convert.ToInt32(Date.Substring(0, end));
                                    break;
                                case 'g':
                                    Era = Convert.ToInt32(Date.Substring(0, end));
                                    break;
                                case 'h':
                                    hour = Convert.ToInt32(Date.Substring(0, end));
                                    break;
                                case 'm':
                                    minute = Convert.ToInt32(Date.Substring(0, end));
                                    break;
                                case 's':
                                    second = Convert.ToInt32(Date.Substring(0, end));
                                    break;
                                case 't':
                                    {
                                        String designator = Date.Substring(0, end);
                                        // Today plus twelve hours, formatted with "tt", yields the
                                        // culture's PM text, and today at midnight yields its AM
                                        // text; both are compared without case. "3 PM" gives 15
                                        // and "12 AM" gives 0, which only works when the hour
                                        // field comes before the designator in Format.
                                        DateTime noon = DateTime.Today.AddHours(12);
                                        if (String.Compare(designator, noon.ToString("tt"), true) == 0 && hour < 12)
                                            hour = hour + 12;
                                        else if (String.Compare(designator, DateTime.Today.ToString("tt"), true) == 0 && hour == 12)
                                            hour = 0;
                                    }
                                    break;
                            }

                            // The consumed value and its separator are dropped so the next field
                            // starts at the front of what remains.
                            Date = Date.Substring(end + 1);
                            LastChar = ' ';
                        }
                        break;
                }
            }
            // ToDateTime checks the fields against the chosen calendar and throws when one is out
            // of range, such as month 0 after an unknown month name or day 31 in a 30-day month.
            return ToCalendar.ToDateTime(Year, Month, Day, hour, minute, second, millisecond, Era);
        }


        public static void LoadDescription()
        { }
        /// <summary>
        /// فراخوانی فایل توصیف کننده تاریخ
        /// </summary>
        /// <param name="FileName">نام فایل</param>
        public static void LoadDescription(string FileName)
        {
            // Every flag is cleared first so a reload reflects only the new file, and GetDateInfo
            // skips calendars absent from it.
            hasGregorian = false;
            hasPersian = false;
            hasHijri = false;
            hasChineseLunisolar = false;
            hasHebrew = false;
            hasJapanese = false;
            hasJapaneseLunisolar = false;
            hasJulian = false;
            hasKorean = false;
            hasKoreanLunisolar = false;
            hasTaiwan = false;
            hasTaiwanLunisolar = false;
            hasUmAlQura = false;
            // A fresh data set replaces any earlier one; only its first table is read, here and in
            // FindSpecialDays, and its rows need CalendarType, Month, Day, Description and Holiday
            // columns.
            DateDescribe = new DataSet();
            DateDescribe.ReadXml(FileName);

            // A file with no tables leaves every flag false, so GetDateInfo returns an empty list
            // without touching Tables[0].
            if (DateDescribe.Tables.Count == 0)
                return;

            foreach (System.Data.DataRow row in DateDescribe.Tables[0].Rows)
            {
                // Several rows for one calendar just set its flag again; a value of Default or any
                // number outside these cases sets nothing, so such rows are never looked up.
                switch ((CalendarType)Convert.ToInt32(row["CalendarType"]))
                {
                    case CalendarType.Gregorian:
                        hasGregorian = true;
                        break;
                    case CalendarType.Persian:
                        hasPersian = true;
                        break;
                    case CalendarType.Hijri:
                        hasHijri = true;
                        break;
                    case CalendarType.ChineseLunisolar:
                        hasChineseLunisolar = true;
                        break;
                    case CalendarType.Hebrew:
                        hasHebrew = true;
                        break;
                    case CalendarType.Japanese:
                        hasJapanese = true;
                        break;
                    case CalendarType.JapaneseLunisolar:
                        hasJapaneseLunisolar = true;
                        break;
                    case CalendarType.Julian:
                        hasJulian = true;
                        break;
                    case CalendarType.Korean:
                        hasKorean = true;
                        break;
                    case CalendarType.KoreanLunisolar:
                        hasKoreanLunisolar = true;
                        break;
                    case CalendarType.Taiwan:
                        hasTaiwan = true;
                        break;
                    case CalendarType.TaiwanLunisolar:
                        hasTaiwanLunisolar = true;
                        break;
                    case CalendarType.UmAlQura:
                        hasUmAlQura = true;
                        break;
                }
            }
        }

        /// <summary>
        /// One flag per calendar, true when the loaded table has at least one row for it;
        /// GetDateInfo reads them so it does not convert a date into calendars with no entries.
        /// </summary>
        private static bool hasGregorian, hasPersian, hasHijri, hasChineseLunisolar, hasHebrew, hasJapanese, hasJapaneseLunisolar, hasJulian, hasKorean, hasKoreanLunisolar, hasTaiwan, hasTaiwanLunisolar, hasUmAlQura;

        /// <summary>
        /// استخراج توصیف مربوط به یک تاریخ
        /// </summary>
        /// <param name="Date"> تاریخ مورد نظر </param>
        /// <returns>اطلاعات تاریخ</returns>
        public static List<DateInfo> GetDateInfo(DateTime Date)
        {
            // Results keep a fixed order: Gregorian entries first, then Persian, Hijri and so on
            // down to UmAlQura.
            List<DateInfo> returnValue = new List<DateInfo>();

            // DateDescribe is null until LoadDescription has run, so callers get an empty list
            // rather than an exception.
            if (DateDescribe == null)
                return returnValue;

            // A DateTime already holds Gregorian fields, so its Month and Day are used without a
            // calendar object.
            if (hasGregorian)
                returnValue.AddRange(FindSpecialDays(Date.Month, Date.Day, (int)CalendarType.Gregorian));

            if (hasPersian)
            {
                // Only month and day are compared, never the year, so an entry matches every year
                // on which that calendar date falls; the same instant can also match entries in
                // several calendars.
                PersianCalendar calendar = new PersianCalendar();
                returnValue.AddRange(FindSpecialDays(calendar.GetMonth(Date), calendar.GetDayOfMonth(Date), (int)CalendarType.Persian));
            }

            if (hasHijri)
            {
                HijriCalendar calendar = new HijriCalendar();
                returnValue.AddRange(FindSpecialDays(calendar.GetMonth(Date), calendar.GetDayOfMonth(Date), (int)CalendarType.Hijri));
            }

            if (hasChineseLunisolar)
            {
                ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
                returnValue.AddRange(FindSpecialDays(calendar.GetMonth(Date), calendar.GetDayOfMonth(Date), (int)CalendarType.ChineseLunisolar));
            }

            if (hasHebrew)
            {
                HebrewCalendar calendar = new HebrewCalendar();
                returnValue.AddRange(FindSpecialDays(calendar.GetMonth(Date), calendar.GetDayOfMonth(Date), (int)CalendarType.Hebrew));
            }

            if (hasJapanese)
            {
                JapaneseCalendar calendar = new JapaneseCalendar();
                returnValue.AddRange(FindSpecialDays(calendar.GetMonth(Date), calendar.GetDayOfMonth(Date), (int)CalendarType.Japanese));
            }

            if (hasJapaneseLunisolar)
            {
                JapaneseLunisolarCalendar calendar = new JapaneseLunisolarCalendar();
                returnValue.AddRange(FindSpecialDays(calendar.GetMonth(Date), calendar.GetDayOfMonth(Date), (int)CalendarType.JapaneseLunisolar));
            }

            if (hasJulian)
            {
                JulianCalendar calendar = new JulianCalendar();
                returnValue.AddRange(FindSpecialDays(calendar.GetMonth(Date), calendar.GetDayOfMonth(Date), (int)CalendarType.Julian));
            }

            if (hasKorean)
            {
                KoreanCalendar calendar = new KoreanCalendar();
                returnValue.AddRange(FindSpecialDays(calendar.GetMonth(Date), calendar.GetDayOfMonth(Date), (int)CalendarType.Korean));
            }

            if (hasKoreanLunisolar)
            {
                KoreanLunisolarCalendar calendar = new KoreanLunisolarCalendar();
                returnValue.AddRange(FindSpecialDays(calendar.GetMonth(Date), calendar.GetDayOfMonth(Date), (int)CalendarType.KoreanLunisolar));
            }

            if (hasTaiwan)
            {
                TaiwanCalendar calendar = new TaiwanCalendar();
                returnValue.AddRange(FindSpecialDays(calendar.GetMonth(Date), calendar.GetDayOfMonth(Date), (int)CalendarType.Taiwan));
            }

            if (hasTaiwanLunisolar)
            {
                TaiwanLunisolarCalendar calendar = new TaiwanLunisolarCalendar();
                returnValue.AddRange(FindSpecialDays(calendar.GetMonth(Date), calendar.GetDayOfMonth(Date), (int)CalendarType.TaiwanLunisolar));
            }

            if (hasUmAlQura)
            {
                UmAlQuraCalendar calendar = new UmAlQuraCalendar();
                returnValue.AddRange(FindSpecialDays(calendar.GetMonth(Date), calendar.GetDayOfMonth(Date), (int)CalendarType.UmAlQura));
            }

            return returnValue;
        }

        private static List<DateInfo> FindSpecialDays(int month, int day, int calendarType)
        {
            List<DateInfo> returnValue = new List<DateInfo>();
            DataTable table = DateDescribe.Tables[0];
            // Month, day and calendar type are integers, so the filter holds only digits and
            // names, such as "Month=7 AND Day=15 AND CalendarType=" followed by the enum's number.
            DataRow[] rows = table.Select("Month=" + month + " AND Day=" + day + " AND CalendarType=" + calendarType);

            foreach (DataRow row in rows)
            {
                // Each matching row becomes a new DateInfo; duplicate rows in the file give
                // duplicate entries.
                DateInfo info = new DateInfo();
                info.CalendarType = (CalendarType)Convert.ToInt32(row["CalendarType"]);
                info.Day = Convert.ToInt32(row["Day"]);
                info.Description = row["Description"].ToString();
                // Holiday must hold a value Convert.ToBoolean accepts, such as "true" or "false",
                // or the conversion throws.
                info.Holiday = Convert.ToBoolean(row["Holiday"]);
                info.Month = Convert.ToInt32(row["Month"]);

                returnValue.Add(info);
            }

            return returnValue;
        }

        /// <summary>
        /// تبلیغ تاریخ به تقویم های مختلف
        /// </summary>
        /// <param name="Date">تاریخ جاری</param>
        /// <param name="OutCalender">تقویم خروجی</param>
        /// <param name="Format">فرمت تاریخ</param>
        /// <returns>تاریخ به تقویم مورد نظر</returns>
        public static string DateToString(DateTime Date, CalendarType OutCalender, string Format = "")
        {
            string returnValue = "";
            System.Globalization.Calendar ToCalendar = null;

            // Default hands the work to .NET's own formatting under the current culture, so an
            // empty Format there gives the general pattern rather than the short date pattern used
            // for the other calendars.
            if (OutCalender == CalendarType.Default)
                return Date.ToString(Format);
            else if (OutCalender == CalendarType.Gregorian)
                ToCalendar = new GregorianCalendar();
            else if (OutCalender == CalendarType.Persian)
                ToCalendar = new PersianCalendar();
            else if (OutCalender == CalendarType.Hijri)
                ToCalendar = new HijriCalendar();
            else if (OutCalender == CalendarType.ChineseLunisolar)
                ToCalendar = new ChineseLunisolarCalendar();
            else if (OutCalender == CalendarType.Hebrew)
                ToCalendar = new HebrewCalendar();
            else if (OutCalender == CalendarType.Japanese)
                ToCalendar = new JapaneseCalendar();
            else if (OutCalender == CalendarType.JapaneseLunisolar)
                ToCalendar = new JapaneseLunisolarCalendar();
            else if (OutCalender == CalendarType.Julian)
                ToCalendar = new JulianCalendar();
            else if (OutCalender == CalendarType.Korean)
                ToCalendar = new KoreanCalendar();
            else if (OutCalender == CalendarType.KoreanLunisolar)
                ToCalendar = new KoreanLunisolarCalendar();
            else if (OutCalender == CalendarType.Taiwan)
                ToCalendar = new TaiwanCalendar();
            else if (OutCalender == CalendarType.TaiwanLunisolar)
                ToCalendar = new TaiwanLunisolarCalendar();
            else if (OutCalender == CalendarType.UmAlQura)
                ToCalendar = new UmAlQuraCalendar();

            // Every field is read through the chosen calendar, so with PersianCalendar the year,
            // month and day are Persian while hour, minute and second match the DateTime.
            int Year = ToCalendar.GetYear(Date);
            int Month = ToCalendar.GetMonth(Date);
            int Day = ToCalendar.GetDayOfMonth(Date);
            int Hour = ToCalendar.GetHour(Date);
            int Minute = ToCalendar.GetMinute(Date);
            int Second = ToCalendar.GetSecond(Date);
            double Millisecond = ToCalendar.GetMilliseconds(Date);

            if (String.IsNullOrEmpty(Format))
                Format = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;

            // Tokens are swapped for values by a chain of Replace calls, and each longer run is
            // replaced before its shorter form, since replacing "d" first would spoil "dd" and
            // "dddd".
            returnValue = Format;

            if (Day == 0)
                returnValue = returnValue.Replace("d", "");
            else
            {
                // Names go in as marks and are written last, so their letters are not read as fields.
                returnValue = returnValue.Replace("dddd", "\u0001");
                returnValue = returnValue.Replace("ddd", "\u0002");
                returnValue = returnValue.Replace("dd", Day.ToString().PadLeft(2, '0'));
                returnValue = returnValue.Replace("d", Day.ToString());
            }

            // A zero fraction removes every "F" token; otherwise "F" is treated like "f" below.
            if (Millisecond == 0)
                returnValue = returnValue.Replace("F", "");

            returnValue = returnValue.Replace("F", "f");
            // Runs of five to seven f are cut to three, since only milliseconds are known; with 45
            // ms, "fff" gives "045", "ff" gives "04" and "f" gives "0".
            returnValue = returnValue.Replace("fffffff", "fff");
            returnValue = returnValue.Replace("ffffff", "fff");
            returnValue = returnValue.Replace("fffff", "fff");
            returnValue = returnValue.Replace("fff", Millisecond.ToString().PadLeft(3, '0'));
            returnValue = returnValue.Replace("ff", Math.Floor(Millisecond / 10).ToString().PadLeft(2, '0'));
            returnValue = returnValue.Replace("f", Math.Floor(Millisecond / 100).ToString());

            returnValue = returnValue.Replace("gggg", "gg");
            // The era number comes from the output calendar, while its name comes from the current
            // culture's format info.
            returnValue = returnValue.Replace("gg", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.GetEraName(ToCalendar.GetEra(Date)));

            returnValue = returnValue.Replace("HH", Hour.ToString().PadLeft(2, '0'));
            returnValue = returnValue.Replace("H", Hour.ToString());

            // The 12-hour forms map 0 and 12 to 12 and keep the remainder otherwise, so hour 0
            // gives "12" and hour 15 gives "3" or "03".
            returnValue = returnValue.Replace("hh", (Hour % 12 == 0 ? 12 : Hour % 12).ToString().PadLeft(2, '0'));
            returnValue = returnValue.Replace("h", (Hour % 12 == 0 ? 12 : Hour % 12).ToString());

            // The offset is the difference, in hours, between the local reading and its UTC
            // conversion, such as 3.5 for a zone three and a half hours ahead; a DateTime of Kind
            // Utc gives 0.
            returnValue = returnValue.Replace("zzz", Date.Subtract(Date.ToUniversalTime()).TotalHours.ToString());

            returnValue = returnValue.Replace("mm", Minute.ToString().PadLeft(2, '0'));
            returnValue = returnValue.Replace("m", Minute.ToString());

            // Marks stand in for the month names here, so the names are written only at the end,
            // after no more field letters are replaced.
            returnValue = returnValue.Replace("MMMM", "\u0003");
            returnValue = returnValue.Replace("MMM", "\u0004");
            returnValue = returnValue.Replace("MM", Month.ToString().PadLeft(2, '0'));
            returnValue = returnValue.Replace("M", Month.ToString());

            returnValue = returnValue.Replace("ss", Second.ToString().PadLeft(2, '0'));
            returnValue = returnValue.Replace("s", Second.ToString());

            returnValue = returnValue.Replace("tt", "t");

            // Hours 12 to 23 get the culture's PM text, and hours 0 to 11 get its AM text.
            if (Hour >= 12)
                returnValue = returnValue.Replace("t", Thread.CurrentThread.CurrentCulture.DateTimeFormat.PMDesignator);
            else
                returnValue = returnValue.Replace("t", Thread.CurrentThread.CurrentCulture.DateTimeFormat.AMDesignator);

            // Year 1402 gives "00001402" for eight letters, "1402" for four, "02" for two and
            // "402" for one.
            returnValue = returnValue.Replace("yyyyyyyy", Year.ToString().PadLeft(8, '0'));
            returnValue = returnValue.Replace("yyyy", (Year % 10000).ToString().PadLeft(4, '0'));
            returnValue = returnValue.Replace("yy", (Year % 100).ToString().PadLeft(2, '0'));
            returnValue = returnValue.Replace("y", (Year % 1000).ToString());

            // DayOfWeek counts from Sunday as 0, which matches the order of DayNames and
            // AbbreviatedDayNames.
            returnValue = returnValue.Replace("\u0001", Thread.CurrentThread.CurrentCulture.DateTimeFormat.DayNames[(int)ToCalendar.GetDayOfWeek(Date)]);
            returnValue = returnValue.Replace("\u0002", Thread.CurrentThread.CurrentCulture.DateTimeFormat.AbbreviatedDayNames[(int)ToCalendar.GetDayOfWeek(Date)]);
            // Names come from the current culture's lists by number, whatever the output calendar;
            // these lists hold 13 entries, so month 13 of a lunisolar or Hebrew leap year still
            // falls inside them.
            returnValue = returnValue.Replace("\u0003", Thread.CurrentThread.CurrentCulture.DateTimeFormat.MonthNames[Month - 1]);
            returnValue = returnValue.Replace("\u0004", Thread.CurrentThread.CurrentCulture.DateTimeFormat.AbbreviatedMonthNames[Month - 1]);
            return returnValue;
        }
    }
}
