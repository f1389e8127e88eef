/*
 * Extension methods that clean strings and convert values. RemoveArabicSign and CompactString
 * remove entries of the static sign tables from a string, and CompactString also swaps ASCII
 * digits for Arabic-Indic digits using two index-aligned tables. ToNull and ToDBNull map between
 * null, DBNull.Value and strings. The array methods convert element by element with
 * Array.ConvertAll, from numbers to strings and from strings back to typed values. No method
 * modifies the shared tables, so calls don't depend on each other or on their order.
 */
using System;

/// <summary>
/// String Helper Class define For Extended the String Features
/// </summary>
public static class StringHelper
{

    /// <summary>
    /// Motared Prohibited Signs
    /// </summary>
    private static string[] prohibitedSigns = new string[] { "\\", "|", "/", "-", "+" };
    /// <summary>
    /// Remove Arabic Signs
    /// </summary>
    /// <param name="Data"></param>
    /// <returns></returns>
    public static string RemoveArabicSign(this string Data)
    {
        // Every sign is removed; for example a+b/c\d becomes abcd.
        for (int i = prohibitedSigns.Length - 1; i >= 0; i--)
        {
            // Replace removes every occurrence and returns a new string, so Data is reassigned; a
            // null Data throws here.
            Data = Data.Replace(prohibitedSigns[i], "");
        }

        return Data;
    }

    /// <summary>
    /// Anti-Motared Prohibited Signs and Support for Arabic Numbers
    /// </summary>
    private static string[] unwantedSigns = new string[] { "[Ө]", "[þ]", "[ɟ]", "[ɕ]", "[Ϳ]", "[ʉ]", "[ͽ]", "[ɣ]", "[ͻ]", "[ɬ]", " " };
    /// <summary>
    /// asciiDigits and arabicDigits must keep the same length and order, because CompactString maps
    /// asciiDigits[i] to arabicDigits[i] by index.
    /// </summary>
    private static string[] asciiDigits = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
    private static string[] arabicDigits = new string[] { "٠", "١", "٢", "٣", "٤", "٥", "٦", "٧", "٨", "٩" };
    /// <summary>
    /// Clean a String From Unwanted Character and Numbers
    /// </summary>
    /// <param name="Data"></param>
    /// <returns></returns>
    public static string CompactString(this string Data)
    {
        // Delegates with removeSpace set to false.
        return CompactString(Data, false);
    }
    public static string CompactString(this string Data, bool removeSpace)
    {
        // A null Data throws here.
        for (int i = unwantedSigns.Length - 1; i >= 0; i--)
        {
            // An entry that is exactly one space is removed only when removeSpace is true; every
            // other entry is always removed.
            if (unwantedSigns[i] == " " && removeSpace || unwantedSigns[i] != " ")
                Data = Data.Replace(unwantedSigns[i], "");
        }
        // Uppercasing uses the current culture and runs after removal, so entries are matched
        // as they are written.
        Data = Data.ToUpper();
        for (int i = asciiDigits.Length - 1; i >= 0; i--)
        {
            // Each ASCII digit becomes the Arabic-Indic digit at the same index, so "ab12" ends as
            // "AB١٢"; the replacements are not ASCII digits, so the loop order never causes a
            // second replacement.
            Data = Data.Replace(asciiDigits[i], arabicDigits[i]);
        }
        return Data;
    }

    public static object ToNull(this object value)
    {
        // DBNull.Value is a singleton, so this reference comparison catches every database null.
        if (value == DBNull.Value)
            return null;
        if (value == null)
            return null;
        // Any other value comes back as its string form and not as the original object, so the int
        // 5 becomes "5".
        return value.ToString();
    }
    public static object ToDBNull(this object value)
    {
        if (value == null || value == DBNull.Value)
            return DBNull.Value;
        // Other values are returned as their ToString result, so callers get a string rather
        // than the typed value.
        return value.ToString();
    }
    public static Int64 ToInt64(this object value)
    {
        // A string[] receiver binds to the more specific ToInt64(this string[]) overload below,
        // and the same holds for ToDecimal.
        return Calvotra.Win.CommonLibrary.nConvert.ToInt64(value);
    }
    public static decimal ToDecimal(this object value)
    {
        return Calvotra.Win.CommonLibrary.nConvert.ToDecimal(value);
    }

    /// <summary>
    /// Join Series od Array of Objects Together 
    /// </summary>
    /// <param name="Data"></param>
    /// <param name="separator"></param>
    /// <returns></returns>
    public static string Join(this string[] Data, string separator)
    {
        // string.Join throws on a null array and writes null elements as empty text.
        return string.Join(separator, Data);
    }
    /// <summary>
    /// Convert An Array of Object to an Array of String
    /// </summary>
    /// <param name="Data"></param>
    /// <param name="Format"></param>
    /// <returns></returns>
    public static string[] ToString(this byte[] Data, string Format)
    {
        // Each element is formatted with the current culture, so new byte[] { 10, 255 } with "X2"
        // gives "0A" and "FF". Arrays have no ToString(string) instance method, so a call like
        // data.ToString("X2") binds to these extensions. An invalid format string throws
        // FormatException.
        return Array.ConvertAll(Data, delegate(byte s)
        {
            return s.ToString(Format);
        });
    }
    /// <summary>
    /// Convert An Array of Object to an Array of String
    /// </summary>
    /// <param name="Data"></param>
    /// <param name="Format"></param>
    /// <returns></returns>
    public static string[] ToString(this short[] Data, string Format)
    {
        return Array.ConvertAll(Data, delegate(short s)
        {
            return s.ToString(Format);
        });
    }
    /// <summary>
    /// Convert An Array of Object to an Array of String
    /// </summary>
    /// <param name="Data"></param>
    /// <param name="Format"></param>
    /// <returns></returns>
    public static string[] ToString(this int[] Data, string Format)
    {
        return Array.ConvertAll(Data, delegate(int s)
        {
            return s.ToString(Format);
        });
    }
    /// <summary>
    /// Convert An Array of Object to an Array of String
    /// </summary>
    /// <param name="Data"></param>
    /// <param name="Format"></param>
    /// <returns></returns>
    public static string[] ToString(this long[] Data, string Format)
    {
        return Array.ConvertAll(Data, delegate(long s)
        {
            return s.ToString(Format);
        });
    }
    /// <summary>
    /// Convert An Array of Object to an Array of String
    /// </summary>
    /// <param name="Data"></param>
    /// <param name="Format"></param>
    /// <returns></returns>
    public static string[] ToString(this float[] Data, string Format)
    {
        return Array.ConvertAll(Data, delegate(float s)
        {
            return s.ToString(Format);
        });
    }
    /// <summary>
    /// Convert An Array of Object to an Array of String
    /// </summary>
    /// <param name="Data"></param>
    /// <param name="Format"></param>
    /// <returns></returns>
    public static string[] ToString(this double[] Data, string Format)
    {
        return Array.ConvertAll(Data, delegate(double s)
        {
            return s.ToString(Format);
        });
    }
    /// <summary>
    /// Convert An Array of Object to an Array of String
    /// </summary>
    /// <param name="Data"></param>
    /// <param name="Format"></param>
    /// <returns></returns>
    public static string[] ToString(this decimal[] Data, string Format)
    {
        return Array.ConvertAll(Data, delegate(decimal s)
        {
            return s.ToString(Format);
        });
    }

    /// <summary>
    /// Convert An Array of String to an Array of Byte
    /// </summary>
    /// <param name="Data"></param>
    /// <returns></returns>
    public static byte[] ToByte(this string[] Data)
    {
        // A null element becomes 0. Text that isn't a number, or is out of range such as "300",
        // throws FormatException or OverflowException, and then no array is returned.
        return Array.ConvertAll(Data, delegate(string s)
        {
            return Convert.ToByte(s);
        });
    }
    /// <summary>
    /// Convert An Array of String to an Array of Int16
    /// </summary>
    /// <param name="Data"></param>
    /// <returns></returns>
    public static short[] ToInt16(this string[] Data)
    {
        return Array.ConvertAll(Data, delegate(string s)
        {
            return Convert.ToInt16(s);
        });
    }
    /// <summary>
    /// Convert An Array of String to an Array of Int32
    /// </summary>
    /// <param name="Data"></param>
    /// <returns></returns>
    public static int[] ToInt32(this string[] Data)
    {
        return Array.ConvertAll(Data, delegate(string s)
        {
            return Convert.ToInt32(s);
        });
    }
    /// <summary>
    /// Convert An Array of String to an Array of Int64
    /// </summary>
    /// <param name="Data"></param>
    /// <returns></returns>
    public static long[] ToInt64(this string[] Data)
    {
        return Array.ConvertAll(Data, delegate(string s)
        {
            return Convert.ToInt64(s);
        });
    }
    /// <summary>
    /// Convert An Array of String to an Array of Single
    /// </summary>
    /// <param name="Data"></param>
    /// <returns></returns>
    public static float[] ToSingle(this string[] Data)
    {
        // Parsing uses the current culture, so the decimal separator the text must use depends on
        // the machine's regional settings.
        return Array.ConvertAll(Data, delegate(string s)
        {
            return Convert.ToSingle(s);
        });
    }
    /// <summary>
    /// Convert An Array of String to an Array of Double
    /// </summary>
    /// <param name="Data"></param>
    /// <returns></returns>
    public static double[] ToDouble(this string[] Data)
    {
        return Array.ConvertAll(Data, delegate(string s)
        {
            return Convert.ToDouble(s);
        });
    }
    /// <summary>
    /// Convert An Array of String to an Array of Decimal
    /// </summary>
    /// <param name="Data"></param>
    /// <returns></returns>
    public static decimal[] ToDecimal(this string[] Data)
    {
        return Array.ConvertAll(Data, delegate(string s)
        {
            return Convert.ToDecimal(s);
        });
    }
    /// <summary>
    /// Convert An Array of String to an Array of Boolean
    /// </summary>
    /// <param name="Data"></param>
    /// <returns></returns>
    public static bool[] ToBoolean(this string[] Data)
    {
        return Array.ConvertAll(Data, delegate(string s)
        {
            // Accepts "True" or "False" in any letter case; a null element gives false, and text
            // such as "1" throws FormatException.
            return Convert.ToBoolean(s);
        });
    }
    /// <summary>
    /// Convert An Array of String to an Array of DateTime
    /// </summary>
    /// <param name="Data"></param>
    /// <returns></returns>
    public static DateTime[] ToDateTime(this string[] Data)
    {
        return Array.ConvertAll(Data, delegate(string s)
        {
            // Dates are read with the current culture's formats; a null element becomes
            // DateTime.MinValue.
            return Convert.ToDateTime(s);
        });
    }
}
