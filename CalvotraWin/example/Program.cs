using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using Calvotra.Win.CommonLibrary;
using Calvotra.Win.Globalization;

// A short tour of Calvotra.Win: calendars, special days, compressed serialization and StringHelper.
class Program
{
    static void Main()
    {
        Console.OutputEncoding = new System.Text.UTF8Encoding(false);
        // Names of days, months and AM/PM come from the current culture.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("fa-IR");

        DateTime nowruz = Date.StringToDate("1403/1/1 2:30 ب.ظ.", CalendarType.Persian, "yyyy/M/d h:m t");
        Console.WriteLine("Persian 1403/1/1 2:30 PM = Gregorian " + Date.DateToString(nowruz, CalendarType.Gregorian, "yyyy/MM/dd HH:mm"));
        string hijri = Date.DateToString(nowruz, CalendarType.Hijri, "yyyy/M/d");
        Console.WriteLine("Hijri: " + hijri + ", back to Persian: " + Date.DateToString(Date.StringToDate(hijri, CalendarType.Hijri, "yyyy/M/d"), CalendarType.Persian, "yyyy/MM/dd"));
        Console.WriteLine("With names: " + Date.DateToString(nowruz, CalendarType.Gregorian, "dddd d MMMM yyyy hh:mm tt"));
        Console.WriteLine("Persian with day name: " + Date.DateToString(nowruz, CalendarType.Persian, "dddd yyyy/MM/dd"));

        Date.LoadDescription(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SpecialDays.xml"));
        foreach (DateInfo info in Date.GetDateInfo(nowruz))
            Console.WriteLine("Special day: " + info.CalendarType + " " + info.Month + "/" + info.Day + " " + info.Description + (info.Holiday ? " (holiday)" : ""));

        string file = Path.Combine(Path.GetTempPath(), "CalvotraWinExample.bin");
        List<string> words = new List<string> { "ابجد", "هوز", "حطی" };
        Serialize.SaveSerializeFile(file, words, true);
        List<string> back = (List<string>)Serialize.LoadSerializeFile(file, true);
        Console.WriteLine("Serialized with compression and read back: " + string.Join(" ", back.ToArray()));
        File.Delete(file);

        Console.WriteLine("RemoveArabicSign(\"a+b/c\\\\d-e\") = " + "a+b/c\\d-e".RemoveArabicSign());
        Console.WriteLine("CompactString(\"ab[Ө]12\") = " + "ab[Ө]12".CompactString());
        Console.WriteLine("\"42\".ToInt64() = " + "42".ToInt64() + ", DBNull.ToDecimal() = " + ((object)DBNull.Value).ToDecimal());
    }
}
