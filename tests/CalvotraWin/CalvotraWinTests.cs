using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Calvotra.Win.CommonLibrary;
using Calvotra.Win.Globalization;
using Xunit;

namespace Abjad4.Tests.CalvotraWin
{
    // Date keeps the special days in a static field, so these tests stay in one class and run in turn.
    public class CalvotraWinTests : IDisposable
    {
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        public void Dispose() { Thread.CurrentThread.CurrentCulture = culture; }

        static readonly DateTime Nowruz1403 = new DateTime(2024, 3, 20);

        static void InPersianCulture()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fa-IR");
        }

        [Fact]
        public void DatesConvertToAndFromThePersianAndHijriCalendars()
        {
            Assert.Equal(Nowruz1403, Date.StringToDate("1403/1/1", CalendarType.Persian, "yyyy/M/d"));
            Assert.Equal("1403/01/01", Date.DateToString(Nowruz1403, CalendarType.Persian, "yyyy/MM/dd"));

            var hijri = new HijriCalendar();
            string h = Date.DateToString(Nowruz1403, CalendarType.Hijri, "yyyy/M/d");
            Assert.Equal(hijri.GetYear(Nowruz1403) + "/" + hijri.GetMonth(Nowruz1403) + "/" + hijri.GetDayOfMonth(Nowruz1403), h);
            Assert.Equal(Nowruz1403, Date.StringToDate(h, CalendarType.Hijri, "yyyy/M/d"));
        }

        [Fact]
        public void DatesFormatWithTheCulturesDayAndMonthNames()
        {
            InPersianCulture();
            var names = Thread.CurrentThread.CurrentCulture.DateTimeFormat;
            Assert.Equal(names.DayNames[3] + " 20 " + names.MonthNames[2] + " 2024",
                Date.DateToString(Nowruz1403, CalendarType.Gregorian, "dddd d MMMM yyyy"));
            Assert.Equal(names.AbbreviatedDayNames[3] + " 1403/01/01", Date.DateToString(Nowruz1403, CalendarType.Persian, "ddd yyyy/MM/dd"));

            // Latin names hold letters that are format fields too.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Assert.Equal("Wednesday 20 March 2024, Wed Mar", Date.DateToString(Nowruz1403, CalendarType.Gregorian, "dddd d MMMM yyyy, ddd MMM"));
            Assert.Equal(Nowruz1403, Date.StringToDate("Wednesday 20 March 2024", CalendarType.Gregorian, "dddd d MMMM yyyy"));
            Assert.Equal(Nowruz1403, Date.StringToDate("20 Mar 2024", CalendarType.Gregorian, "d MMM yyyy"));
        }

        [Fact]
        public void TheSpecialDaysFileListsTheHolidaysOfEachCalendar()
        {
            Date.LoadDescription(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SpecialDays.xml"));

            var nowruz = Date.GetDateInfo(Nowruz1403);
            var holiday = nowruz.Single(i => i.Holiday);
            Assert.Equal(CalendarType.Persian, holiday.CalendarType);
            Assert.Equal(1, holiday.Month);
            Assert.Equal("نوروز", holiday.Description);
            Assert.Contains(nowruz, i => i.CalendarType == CalendarType.Gregorian && !i.Holiday);

            var fitr = Date.GetDateInfo(Date.StringToDate("1445/10/1", CalendarType.Hijri, "yyyy/M/d"));
            Assert.Equal(CalendarType.Hijri, Assert.Single(fitr).CalendarType);
            Assert.Empty(Date.GetDateInfo(Nowruz1403.AddDays(1)));
        }

        [Fact]
        public void AnObjectRoundTripsThroughACompressedFile()
        {
            string file = Path.GetTempFileName();
            try
            {
                var words = new System.Collections.Generic.List<string> { "ابجد", "هوز" };
                Assert.True(Serialize.SaveSerializeFile(file, words, true));
                byte[] stored = File.ReadAllBytes(file);
                Assert.Equal(new byte[] { 0x1f, 0x8b }, stored.Take(2).ToArray());
                Assert.Equal(words, Serialize.LoadSerializeFile(file, true));
                Assert.Null(Serialize.LoadSerializeFile(file, false));
                // Only plain values and lists of them are restored.
                Assert.Null(Serialize.DeserializeString(Serialize.SerializeString(new System.Collections.Hashtable { { "a", 1 } })));
                // A file that is not compressed is not reported as decompressed.
                File.WriteAllText(file, "plain text");
                Assert.ThrowsAny<Exception>(() => Serialize.Decompress(file, file + ".out"));
                File.Delete(file + ".out");
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void StringHelperCleansStringsAndConvertsValues()
        {
            Assert.Equal("abcde", "a+b/c\\d-|e".RemoveArabicSign());
            Assert.Equal("AB١٢", "ab[Ө]12".CompactString());
            Assert.Equal("AB١٢", "ab[þ]12".CompactString());
            Assert.Same(DBNull.Value, ((object)DBNull.Value).ToDBNull());
            Assert.Equal(42L, ((object)"42").ToInt64());
            Assert.Equal(0L, ((object)DBNull.Value).ToInt64());
            Assert.Equal(0m, ((object)null).ToDecimal());
            Assert.Equal(2.5m, ((object)2.5).ToDecimal());
        }

        [Fact]
        public void TwelveHourTimesReadAndPrintAroundNoonAndMidnight()
        {
            InPersianCulture();
            string pm = Thread.CurrentThread.CurrentCulture.DateTimeFormat.PMDesignator;
            string am = Thread.CurrentThread.CurrentCulture.DateTimeFormat.AMDesignator;
            Assert.Equal(Nowruz1403.AddHours(14.5), Date.StringToDate("1403/1/1 2:30 " + pm, CalendarType.Persian, "yyyy/M/d h:m t"));
            Assert.Equal(Nowruz1403.AddHours(2.5), Date.StringToDate("1403/1/1 2:30 " + am, CalendarType.Persian, "yyyy/M/d h:m t"));
            Assert.Equal(Nowruz1403.AddMinutes(30), Date.StringToDate("1403/1/1 12:30 " + am, CalendarType.Persian, "yyyy/M/d h:m t"));
            Assert.Equal(Nowruz1403.AddHours(12.5), Date.StringToDate("1403/1/1 12:30 " + pm, CalendarType.Persian, "yyyy/M/d h:m t"));

            Assert.Equal("12:00 " + pm, Date.DateToString(Nowruz1403.AddHours(12), CalendarType.Persian, "hh:mm tt"));
            Assert.Equal("12:05 " + am, Date.DateToString(Nowruz1403.AddMinutes(5), CalendarType.Persian, "h:mm tt"));
            Assert.Equal("1 13", Date.DateToString(Nowruz1403.AddHours(13), CalendarType.Persian, "h HH"));
        }

        [Fact]
        public void TheDefaultCalendarIsTheCulturesAndPersianLeapYearsEndOnTheThirtiethOfEsfand()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Assert.Equal(Nowruz1403.ToString("yyyy-MM-dd"), Date.DateToString(Nowruz1403, CalendarType.Default, "yyyy-MM-dd"));
            Assert.Equal(Nowruz1403, Date.StringToDate("2024/3/20", CalendarType.Default, "yyyy/M/d"));

            Assert.Equal(new DateTime(2025, 3, 20), Date.StringToDate("1403/12/30", CalendarType.Persian, "yyyy/M/d"));
            Assert.Throws<ArgumentOutOfRangeException>(() => Date.StringToDate("1402/12/30", CalendarType.Persian, "yyyy/M/d"));
        }
    }
}
