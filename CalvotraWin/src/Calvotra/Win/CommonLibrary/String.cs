/*
 * Static string helpers with no shared state: one method spells an Int64 as words, one reorders a
 * mixed-direction text, three build, split and expand telephone strings, and two filter characters
 * against a set. ConvertNumberToPersianWords recurses on itself. It splits the number into
 * magnitude groups from largest to smallest, and each group's remainder feeds the next.
 * CreateTelString and ExtractTel handle the same five parts (country, area, phone, range end,
 * extension) and strip many of the same lookup separators. CompactTel expands a range that sits
 * inside one phone string. Every literal and threshold comes from the StringLookup and
 * NumberLookup tables.
 */
using System;
using System.Windows.Forms;
#region المضاريب
using Shared;
#endregion

namespace Calvotra.Win.CommonLibrary
{
	/// <summary>
	/// Inside this namespace the name String refers to this class rather than System.String, so the
	/// code here uses the lowercase string keyword for the built-in type.
	/// </summary>
	public class String
	{
        /// <summary> 
        /// Convert a number to words
        /// </summary> 
        public static string ConvertNumberToPersianWords(Int64 number)
        {
            // Any exception raised during conversion is swallowed, and the method then returns
            // null, so callers must handle a null result.
            try
            {
                // One specific value short-circuits to a fixed word before any grouping; that same
                // word is the first entry of each lookup table below.
                if (number == NumberLookup.ao(1188))
                    return StringLookup.aq(403);
                // Values below the threshold get a prefix word and recurse on Math.Abs. Math.Abs
                // throws OverflowException for Int64.MinValue, and the catch turns that into null.
                if (number < NumberLookup.ao(1192))
                    return StringLookup.aq(410) + ConvertNumberToPersianWords(System.Math.Abs(number));
                // strWords collects the spelled groups in order. Each magnitude block divides to
                // get a group count, recurses to spell that count, appends a group word, then
                // applies modulo so later blocks see only the remainder.
                string strWords = "";
                if ((number / NumberLookup.ao(1196)) > NumberLookup.ao(1200))
                {
                    strWords += ConvertNumberToPersianWords(number / NumberLookup.ao(1204)) + StringLookup.aq(423);
                    number %= NumberLookup.ao(1208);
                }
                if ((number / NumberLookup.ao(1212)) > NumberLookup.ao(1216))
                {
                    strWords += ConvertNumberToPersianWords(number / NumberLookup.ao(1220)) + StringLookup.aq(442);
                    number %= NumberLookup.ao(1224);
                }
                if ((number / NumberLookup.ao(1228)) > NumberLookup.ao(1232))
                {
                    // For this group a quotient equal to the given value appends just the group
                    // word with no spelled count before it; any other quotient is spelled
                    // recursively.
                    if ((number / NumberLookup.ao(1236)) == NumberLookup.ao(1240))
                    {
                        strWords += StringLookup.aq(459);
                    }
                    else
                    {
                        strWords += ConvertNumberToPersianWords(number / NumberLookup.ao(1244)) + StringLookup.aq(459);
                    }
                    number %= NumberLookup.ao(1248);
                }
                if ((number / NumberLookup.ao(1252)) > NumberLookup.ao(1256))
                {
                    // The hundreds table has ten entries and is indexed by the quotient, so the
                    // quotient must fall inside that range or the catch returns null.
                    string[] filipinoHundreds = { StringLookup.aq(403), StringLookup.aq(472), StringLookup.aq(477), StringLookup.aq(488), StringLookup.aq(499), StringLookup.aq(512), StringLookup.aq(523), StringLookup.aq(534), StringLookup.aq(547), StringLookup.aq(560) };
                    strWords += filipinoHundreds[(int)(number / NumberLookup.ao(1304))];
                    number %= NumberLookup.ao(1308);
                }
                if (number > NumberLookup.ao(1312))
                {
                    // A joining word is added only when a larger group already produced text, so a
                    // small number alone gets no leading joiner.
                    if (strWords != "") strWords += StringLookup.aq(571);
                    // filipinoOnes has twenty entries and is indexed directly by the number below
                    // the threshold; filipinoTens has ten and is indexed by the tens quotient. The
                    // second tens entry reuses the string at index ten of the ones table.
                    string[] filipinoOnes = { StringLookup.aq(403), StringLookup.aq(578), StringLookup.aq(583), StringLookup.aq(588), StringLookup.aq(593), StringLookup.aq(602), StringLookup.aq(609), StringLookup.aq(614), StringLookup.aq(621), StringLookup.aq(628), StringLookup.aq(633), StringLookup.aq(638), StringLookup.aq(649), StringLookup.aq(662), StringLookup.aq(673), StringLookup.aq(686), StringLookup.aq(699), StringLookup.aq(712), StringLookup.aq(721), StringLookup.aq(730) };

                    string[] filipinoTens = { StringLookup.aq(403), StringLookup.aq(633), StringLookup.aq(741), StringLookup.aq(750), StringLookup.aq(755), StringLookup.aq(762), StringLookup.aq(773), StringLookup.aq(780), StringLookup.aq(791), StringLookup.aq(802) };

                    if (number < NumberLookup.ao(1444))
                    {
                        strWords += filipinoOnes[(int)number];
                    }
                    else
                    {
                        strWords += filipinoTens[(int)(number / NumberLookup.ao(1448))];
                        // The units word and its joiner are appended only when the remainder
                        // passes this check, so a number that passes no check is written as the
                        // tens word alone.
                        if ((number % NumberLookup.ao(1452)) > NumberLookup.ao(1456))
                        {
                            strWords += StringLookup.aq(571) + filipinoOnes[(int)(number % NumberLookup.ao(1460))];
                        }
                    }
                }
                // The replacement runs at every recursion level, so inner results are already
                // replaced before being joined into the outer one.
                return strWords.Replace(StringLookup.aq(809), StringLookup.aq(28));
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Convert text from left to right position
        /// </summary>
        /// <param name="Text">متن</param>
        /// <returns>متن جدید</returns>
        public static string TextToLeftToRight(string Text)
        {
            // Words and Letters are two character classes. Each membership test below uses IndexOf
            // against a lookup sentinel on a slice of stext.
            string Words = StringLookup.aq(814);
            string Letters = StringLookup.aq(881);
            string stext = Text;
            string resultStr = string.Empty;
            string resultStr2 = string.Empty;
            // allow, bIsCh, nCChar, nCChar2, nPChar and nAChar carry state across iterations.
            // nCChar is the length of the current run and is used later to cut that run back out
            // of stext by position.
            Boolean allow = NumberLookup.ao(1464) != 0;
            string cWord = string.Empty;
            Int32 bIsCh = NumberLookup.ao(1468);
            Int32 nCChar = NumberLookup.ao(1472);
            Int32 nCChar2 = NumberLookup.ao(1476);
            Int32 nPChar = NumberLookup.ao(1480);
            Int32 nAChar = NumberLookup.ao(1484);
            Int32 iCount = NumberLookup.ao(1488);

            // A null Text throws NullReferenceException on this length check.
            while (iCount < stext.Length)
            {
                string mychar = stext.Substring(iCount, NumberLookup.ao(1492));
                // The guard keeps the lookahead position inside stext before the following slice
                // is read, so Substring cannot throw there.
                if (iCount + NumberLookup.ao(1496) < stext.Length)
                    if (Letters.IndexOf(stext.Substring(iCount + NumberLookup.ao(1500), NumberLookup.ao(1504))) != NumberLookup.ao(1508)
                        && Words.IndexOf(mychar) != NumberLookup.ao(1512)
                        && nCChar == 0
                        && (nPChar == 0
                            || nPChar == NumberLookup.ao(1516)))
                    {
                        if (resultStr2 == null)
                        {
                            resultStr = stext.Substring(iCount, NumberLookup.ao(1520)) + resultStr;
                            nAChar = NumberLookup.ao(1524);
                            nPChar += NumberLookup.ao(1528);
                        }
                        else
                        {
                            // The slice is prepended to resultStr2, a pending buffer that is
                            // placed in front of resultStr when a run closes. nPChar counts these
                            // prepends and limits the branch through its condition.
                            resultStr2 = stext.Substring(iCount, NumberLookup.ao(1532)) + resultStr2;
                            nPChar += NumberLookup.ao(1536);
                            nAChar = NumberLookup.ao(1540);
                        }
                    }

                // A Letters slice always extends the current run, while a Words slice extends it
                // only when a run is already open.
                if (Letters.IndexOf(mychar) != NumberLookup.ao(1544))
                {
                    nCChar += NumberLookup.ao(1548);
                }
                else if (Words.IndexOf(mychar) != NumberLookup.ao(1552) && nCChar != 0)
                {
                    nCChar += NumberLookup.ao(1556);
                }
                else if (nCChar != 0 && nAChar != NumberLookup.ao(1560))
                {
                    allow = NumberLookup.ao(1564) != 0;
                    resultStr = resultStr2 + resultStr;
                    // When the slice before the boundary is in Words and the next one is not in
                    // Letters, the run is rebuilt with a slice from just before the boundary moved
                    // to its front. bIsCh is then set so the plain copy below is skipped.
                    if (iCount + NumberLookup.ao(1568) <= stext.Length)
                        if (Words.IndexOf(stext.Substring(iCount - NumberLookup.ao(1572), NumberLookup.ao(1576))) != NumberLookup.ao(1580))
                            if (Letters.IndexOf(stext.Substring(iCount + NumberLookup.ao(1584), NumberLookup.ao(1588))) == NumberLookup.ao(1592))
                            {
                                cWord = stext.Substring(iCount - nCChar, nCChar - NumberLookup.ao(1596));
                                cWord = stext.Substring(iCount - NumberLookup.ao(1600), NumberLookup.ao(1604)) + cWord;
                                resultStr = cWord + resultStr;
                                bIsCh = NumberLookup.ao(1608);
                            }
                    if (bIsCh == 0)
                    {
                        cWord = stext.Substring(iCount - nCChar, nCChar);
                        resultStr = cWord + resultStr;
                    }
                    allow = NumberLookup.ao(1612) != 0;
                    // The boundary slice starts a fresh pending buffer, and the nCChar reset
                    // closes the run.
                    resultStr2 = string.Empty;
                    resultStr2 += stext.Substring(iCount, NumberLookup.ao(1616));
                    nCChar = NumberLookup.ao(1620);
                }
                else if (nAChar != NumberLookup.ao(1624))
                {
                    if (allow)
                    {
                        resultStr2 += stext.Substring(iCount, NumberLookup.ao(1628));
                    }
                    else
                    {
                        if (iCount + NumberLookup.ao(1632) == stext.Length)
                            if (Words.IndexOf(stext.Substring(iCount, NumberLookup.ao(1636))) != NumberLookup.ao(1640))
                            {
                                resultStr = stext.Substring(iCount, NumberLookup.ao(1644)) + resultStr;
                                nCChar2 = NumberLookup.ao(1648);
                            }
                        if (nCChar2 == 0)
                        {
                            resultStr += stext.Substring(iCount, NumberLookup.ao(1652));
                        }
                    }
                }

                // nAChar and bIsCh are reset every pass, so they only carry information from
                // within the same iteration.
                nAChar = NumberLookup.ao(1656);
                bIsCh = NumberLookup.ao(1660);
                iCount += NumberLookup.ao(1664);
            }
            // After the scan, pending text is flushed in front of the result. A run still open at
            // the end is flushed with its buffer, and its text is cut from the tail of stext using
            // nCChar.
            if (allow && nCChar == NumberLookup.ao(1668))
            {
                resultStr = resultStr2 + resultStr;
            }

            if (nCChar != 0)
            {
                resultStr = resultStr2 + resultStr;
                cWord = stext.Substring(stext.Length - nCChar, nCChar);
                resultStr = cWord + resultStr;
                nCChar = NumberLookup.ao(1672);
            }

            return resultStr;
        }

        /// <summary> 
        /// create tel string 
        /// </summary> 
        public static string CreateTelString(string Country, string Area, string Phone, string PhoneTo, string Ext)
        {
            string telString = "";
            // Each part is stripped of several lookup strings, including aq(28), which the output
            // puts before every phone group, and for Country the aq(1006) prefix added back below.
            // A null argument throws NullReferenceException here.
            Country = Country.Replace(StringLookup.aq(1006), "").Replace(StringLookup.aq(28), "");
            Area = Area.Replace(StringLookup.aq(1009), "").Replace(StringLookup.aq(1012), "").Replace(StringLookup.aq(28), "");
            Phone = Phone.Replace(StringLookup.aq(1), "").Replace(StringLookup.aq(28), "");
            PhoneTo = PhoneTo.Replace(StringLookup.aq(1), "").Replace(StringLookup.aq(28), "");
            Ext = Ext.Replace(StringLookup.aq(1), "").Replace(StringLookup.aq(1015), "").Replace(StringLookup.aq(1018), "").Replace(StringLookup.aq(1021), "").Replace(StringLookup.aq(28), "");
            // Without a phone number the result is empty, even when country, area or extension are
            // given.
            if (string.IsNullOrEmpty(Phone)) return "";
            if (!string.IsNullOrEmpty(Country))
                telString += StringLookup.aq(1006) + Country;
            if (!string.IsNullOrEmpty(Area))
                telString += StringLookup.aq(1024) + Area + StringLookup.aq(1012);
            // Phone is cut from the left into groups. Each pass picks the group length from
            // whether the remaining length divides evenly by a lookup value, so the split adapts
            // as Phone shrinks. A tail shorter than the chosen length is emitted whole.
            while (Phone.Length > NumberLookup.ao(1692))
            {
                int digit = Phone.Length % NumberLookup.ao(1676) == 0 ? NumberLookup.ao(1684) : NumberLookup.ao(1680);
                if (Phone.Length >= digit)
                {
                    telString += StringLookup.aq(28) + Phone.Substring(NumberLookup.ao(1688), digit);
                    Phone = Phone.Substring(digit);
                }
                else
                {
                    telString += StringLookup.aq(28) + Phone;
                    Phone = "";
                }
            }
            // The range end and the extension follow the phone groups, each after its own lookup
            // marker.
            if (!string.IsNullOrEmpty(PhoneTo))
                telString += StringLookup.aq(1029) + PhoneTo;
            if (!string.IsNullOrEmpty(Ext))
                telString += StringLookup.aq(1036) + Ext;
            return telString;
        }
        /// <summary> 
        /// extract the parts of a tel string
        /// </summary> 
        public static bool ExtractTel(string TelNumber, out string Country, out string Area, out string Phone, out string PhoneTo, out string Ext)
        {
            bool retval = NumberLookup.ao(1696) != 0;
            // ToLower makes any letters in the markers match whatever case the input uses. A null
            // TelNumber throws here.
            TelNumber = TelNumber.Trim();
            TelNumber = TelNumber.ToLower();
            // Every out part starts empty, so a part whose marker is absent comes back as "".
            Country = "";
            Area = "";
            Phone = "";
            PhoneTo = "";
            Ext = "";
            if (TelNumber.StartsWith(StringLookup.aq(1006)))
            {
                if (TelNumber.IndexOf(((char)NumberLookup.ao(1700))) != NumberLookup.ao(1704))
                    Country = TelNumber.Substring(NumberLookup.ao(1708), TelNumber.IndexOf(((char)NumberLookup.ao(1712))));
                if (Country.IndexOf(((char)NumberLookup.ao(1716))) != NumberLookup.ao(1720))
                    Country = Country.Substring(NumberLookup.ao(1724), Country.IndexOf(((char)NumberLookup.ao(1728))));
                // TelNumber is cut by Country's length before the aq(1006) prefix is removed from
                // Country, so the prefix is consumed from the input as well.
                TelNumber = TelNumber.Substring(Country.Length).Trim();
                Country = Country.Replace(StringLookup.aq(1006), "");
            }
            if (TelNumber.IndexOf(((char)NumberLookup.ao(1732))) != NumberLookup.ao(1736))
            {
                // The area is taken from the start up to the delimiter index plus an offset, and
                // its wrapper strings are stripped after TelNumber is cut.
                Area = TelNumber.Substring(NumberLookup.ao(1740), TelNumber.IndexOf(((char)NumberLookup.ao(1744))) + NumberLookup.ao(1748));
                TelNumber = TelNumber.Substring(Area.Length).Trim();
                Area = Area.Replace(StringLookup.aq(1009), "").Replace(StringLookup.aq(1012), "").Replace(StringLookup.aq(28), "");
            }
            // The extension is split off before the range, so text after its marker stays in Ext
            // even if it holds the range marker, and PhoneTo is searched only in what remains.
            if (TelNumber.IndexOf(((char)NumberLookup.ao(1752))) != NumberLookup.ao(1756))
            {
                Ext = TelNumber.Substring(TelNumber.IndexOf(((char)NumberLookup.ao(1760))));
                TelNumber = TelNumber.Substring(NumberLookup.ao(1764), TelNumber.IndexOf(((char)NumberLookup.ao(1768)))).Trim();
                Ext = Ext.Replace(StringLookup.aq(1015), "").Replace(StringLookup.aq(28), "");
            }
            if (TelNumber.IndexOf(((char)NumberLookup.ao(1772))) != NumberLookup.ao(1776))
            {
                PhoneTo = TelNumber.Substring(TelNumber.IndexOf(((char)NumberLookup.ao(1780))));
                TelNumber = TelNumber.Substring(NumberLookup.ao(1784), TelNumber.IndexOf(((char)NumberLookup.ao(1788)))).Trim();
                PhoneTo = PhoneTo.Replace(StringLookup.aq(1), "").Replace(StringLookup.aq(28), "");
            }
            // The remainder is the main number with the aq(28) group separators removed, the form
            // CreateTelString expects for Phone.
            Phone = TelNumber.Replace(StringLookup.aq(28), "");
            return retval;
        }

        /// <summary>
        /// گرفتن شماره های کوتاه
        /// </summary>
        /// <param name="Before">اضافه متن در جلو</param>
        /// <param name="After">اضافه متن در پشت</param>
        /// <param name="Separator">کاراکتر جدا کننده</param>
        /// <returns>شماره های جدا شده با ویرگل</returns>
        public static string CompactTel(string TelNumber, string Before, string After, string Separator)
        {
            var value = "";
            var s = TelNumber;

            #region حذف اکتال ها
            s = s.Replace(StringLookup.aq(28), "");
            s = s.Replace(StringLookup.aq(1006), "");
            s = s.Replace(StringLookup.aq(1009), "");
            s = s.Replace(StringLookup.aq(1012), "");
            #endregion

            #region سرراست کردن
            // Everything from the first cut character onward is dropped before the range marker is
            // looked for.
            if (s.IndexOf(((char)NumberLookup.ao(1792))) != NumberLookup.ao(1796))
                s = s.Substring(NumberLookup.ao(1800), s.IndexOf(((char)NumberLookup.ao(1804))));
            #endregion

            #region مشخص کردن بعد از
            var after = "";
            if (s.IndexOf(((char)NumberLookup.ao(1808))) != NumberLookup.ao(1812))
                after = s.Substring(s.IndexOf(((char)NumberLookup.ao(1816))) + NumberLookup.ao(1820));
            #endregion

            #region حذف مابعد
            if (s.IndexOf(((char)NumberLookup.ao(1824))) != NumberLookup.ao(1828))
                s = s.Substring(NumberLookup.ao(1832), s.IndexOf(((char)NumberLookup.ao(1836))));
            #endregion

            #region اگر شماره از نوع بازه بود
            if (!string.IsNullOrEmpty(after))
            {
                // The range start is the tail of s as long as after, so s must be at least that
                // long. For example, s "5551203" with after "05" gives nFrom 3, nTo 5 and base
                // "55512". Each i is then left-padded to two characters. If nFrom exceeds nTo the
                // loop never runs and value stays empty.
                var nFrom = nConvert.ToInt32(s.Substring(s.Length - after.Length));
                var nTo = nConvert.ToInt32(after);
                s = s.Substring(NumberLookup.ao(1840), s.Length - after.Length);
                value = "";
                for (var i = nFrom; i <= nTo; i += NumberLookup.ao(1876))
                    value = value + Before + s + i.ToString().PadLeft(after.Length, (char)NumberLookup.ao(1864)) + After + Separator;
                // Trim strips leading and trailing occurrences of one lookup character, so the
                // final Separator goes only when it is that character.
                value = (value).Trim((char)NumberLookup.ao(1888));
            }
            else
                value = (Before + s + After);
            #endregion

            return value;
        }

        /// <summary> 
        /// Remove some chars 
        /// </summary> 
        public static string RemoveChars(string Value, string RemoveChars)
        {
            // Each visited character of RemoveChars has every occurrence removed from Value. A
            // repeated character costs one extra pass that finds nothing.
            int i = NumberLookup.ao(1892);
            while (i < RemoveChars.Length)
            {
                Value = Value.Replace(RemoveChars[i].ToString(), "");
                i += NumberLookup.ao(1896);
            }
            return Value;
        }

        /// <summary> 
        /// keep some chars 
        /// </summary> 
        public static string KeepChars(string Value, string KeepChars)
        {
            string t1 = "";
            int i = NumberLookup.ao(1900);
            while (i < Value.Length)
            {
                // A character of Value is kept only when its position in KeepChars passes the
                // lookup threshold. Original order and duplicates in Value are preserved, and each
                // kept character rebuilds t1 through concatenation.
                if (KeepChars.IndexOf(Value[i]) > NumberLookup.ao(1904))
                {
                    t1 += Value[i];
                }
                i += NumberLookup.ao(1908);
            }
            return t1;
        }
    }
}
