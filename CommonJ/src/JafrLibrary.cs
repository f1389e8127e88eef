/*
 * Turns Arabic-script text, or a number, into derived letter strings using numeric and positional
 * rules. A text is reduced to a value by the three shared calculators, and that value is cut into
 * 1-based positions in AbjadLetters or JafrJame; other methods reorder, filter or substitute
 * letters through fixed tables. Most public methods first pass the text through RemoveNoAr, then
 * walk it one, two, three or four letters at a time. The methods build on each other: the
 * four-letter chunkers call the JSSK methods, the JafrJame pair builders call JSSK on
 * NumberToAbjadKabir output, and MadakhelSalaseh, BastArabic and BastMoslem turn numbers back into
 * letters with NumberToAbjadKabir. No method here assigns to the static tables or calculator
 * fields, so calls can come in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CommonUtil;
using DotCounter;
using AbjadVazie;
using AbjadKabir;

namespace CommonJ
{
    /// <summary>
    /// Static helpers that work only from their arguments, the tables below and the calculator
    /// instances, each returning a new string or number.
    /// </summary>
    public static class JafrLibrary
    {
        /// <summary>
        /// The 28 letters in abjad order. The JSSK methods compute a 1-based position from 1 to 28
        /// and index with L - 1, and Lafz pairs each entry with the name at the same index in
        /// LafzChars.
        /// </summary>
        static readonly char[] AbjadLetters = { 'ا', 'ب', 'ج', 'د', 'ه', 'و', 'ز', 'ح', 'ط', 'ی', 'ک', 'ل', 'م', 'ن', 'س', 'ع', 'ف', 'ص', 'ق', 'ر', 'ش', 'ت', 'ث', 'خ', 'ذ', 'ض', 'ظ', 'غ' };

        /// <summary>
        /// Character table that the Nafs methods index with positions derived from calculator
        /// values, that GetAbjadKabirIndex searches, and that BastLettersHeight joins into one
        /// string. An index past its end throws IndexOutOfRangeException.
        /// </summary>
        static readonly char[] JafrJame = { 'س', 'ب', 'ِ', 'م', ' ', 'ا', 'ّ', 'ه', 'ع', 'و', 'م', 'ی', 'أ', 'ح', 'ج', 'ز', 'إ', 'خ', 'ت', 'ه', 'ا', 'ت', 'ک', 'ن', 'س', 'ا', 'ن', 'ي', 'خ', 'ل', 'ق', 'ه', 'م', 'ا', 'ن', 'ج', 'و', 'م', 'و', 'ً', 'ه', 'و', 'س', 'م', 'ن', 'إ', 'م', 'ا', 'و', 'ل', 'ه', 'س', 'و', 'و', 'ج', 'ز', 'م', 'ه', 'ا', 'ل', 'م', 'أ', 'ث', 'ر', 'ی', 'ل', 'ب', 'ي','و' };

        /// <summary>
        /// Letter names, parallel to AbjadLetters by index, so both arrays must keep the same order
        /// and length; internal so other classes of the assembly can read it.
        /// </summary>
        internal static readonly string[] LafzChars = { "الف", "با", "جیم", "دال", "ها", "واو", "زا", "حا", "طا", "یا", "کاف", "لام", "میم", "نون", "سین", "عین", "فا", "صاد", "قاف", "را", "شین", "تا", "ثا", "خا", "ذال", "ضاد", "ظا", "غین" };

        //---AbjadKabir---
        static global::AbjadKabir.Abjad _AbjadKabir = new global::AbjadKabir.Abjad();
        /// <summary>
        /// _AbjadKabir above and this instance are single shared objects whose Calc results feed
        /// the numeric methods; _AbjadVazie also supplies NumberToString for the Tarh28 and Vazie
        /// builders.
        /// </summary>
        static global::AbjadVazie.Abjad _AbjadVazie = new global::AbjadVazie.Abjad();
        /// <summary>
        /// Read only by DotCounter and MadakhelSalaseh.
        /// </summary>
        static global::DotCounter.Abjad _DotCounter = new global::DotCounter.Abjad();

        /// <summary>
        /// جفر 37 حرفی صغیر
        /// </summary>
        /// <param name="Text">متن برای استخراج حروف</param>
        public static string JSSK(string Text)
        {
            // A text made only of a number, such as "786", is used as the value itself; any other
            // text goes to _AbjadKabir.Calc.
            long Value = 0;
            if (!long.TryParse(Text, out Value))
            {
                Value = _AbjadKabir.Calc(Text);
            }

            int L1 = 1, L2 = 1, L3 = 1, L4 = 1;
            int S = 1, Div = 1, Mod = 1;

            // First pair: S is the value modulo 37, moved into 1..37, then split into a tens part
            // and a ones part. With 786, 786 % 37 = 9, so S = 9, Div = 0 and Mod = 9; Mod is not
            // 0, so Div becomes 1, giving L1 = 1 and L2 = 9.
            S = Convert.ToInt32(Value % 37);
            // A remainder of 0 counts as 37, so S is never 0 and no index later becomes -1.
            if (S == 0) S = 37;
            Div = Convert.ToInt32(S / 10);
            Mod = Convert.ToInt32(S % 10);
            // When S is a multiple of 10 (10, 20 or 30), Mod becomes 10 and Div stays at S / 10,
            // so 30 gives L1 = 3 and L2 = 10. Otherwise Div is rounded up. L1 therefore runs from
            // 1 to 4 and L2 from 1 to 10, and both are valid letter numbers.
            if (Mod == 0)
                Mod = 10;
            else
                Div += 1;

            L1 = Div;
            L2 = Mod;

            // The second pair works on the last digit, which is 1 to 10 once 0 maps to 10. For S
            // from 1 to 9, Div goes from 0 to 1 and Mod keeps S; for S = 10, Div is 1 and Mod
            // turns into 10. So L3 is 1 and S passes through unchanged; with 786, S = 6 and L3 =
            // 1.
            S = Convert.ToInt32(Value % 10);
            if (S == 0) S = 10;
            Div = Convert.ToInt32(S / 10);
            Mod = Convert.ToInt32(S % 10);
            if (Mod == 0)
                Mod = 10;
            else
                Div += 1;
            L3 = Div;
            S = Mod;

            // L4 is S divided by 5, rounded up: 1 for S from 1 to 5 and 2 for 6 to 10. With 786, 6
            // / 5 = 1 remainder 1, so L4 = 2.
            Div = Convert.ToInt32(S / 5);
            Mod = Convert.ToInt32(S % 5);
            if (Mod != 0)
                Div += 1;
            L4 = Div;

            // Each L is 1-based, hence the - 1; 786 picks indexes 0, 8, 0 and 1. A negative number
            // in Text gives negative remainders and an index below zero, which throws.
            return string.Join("", AbjadLetters[L1 - 1], AbjadLetters[L2 - 1], AbjadLetters[L3 - 1], AbjadLetters[L4 - 1]);
        }

        /// <summary>
        /// جفر 31 حرفی صغیر
        /// </summary>
        /// <param name="Text">متن برای استخراج حروف</param>
        public static string JSSK2(string Text)
        {
            // Uses the same number-or-text rule as JSSK.
            long Value = 0;
            if (!long.TryParse(Text, out Value))
            {
                Value = _AbjadKabir.Calc(Text);
            }

            int L1 = 0, L2 = 0, L3 = 0, L4 = 0;

            // Only the last three digits count, with 0 mapped to 1000. L1 then takes the last two
            // digits, with 0 mapped to 100, so L1 runs from 1 to 100.
            Value = Convert.ToInt32(Value % 1000);
            if (Value == 0) Value = 1000;

            L1 = Convert.ToInt32(Value % 100);
            if (L1 == 0) L1 = 100;

            // Splitting L1's digits at each '0' and dropping the empty pieces leaves the digit
            // runs, and % 10 takes the final digit of the last run: 86 gives 6, 70 gives 7 and 100
            // gives 1. L2 is therefore the last nonzero digit, from 1 to 9.
            string L1Text = Convert.ToString(L1);
            string[] L1Array = L1Text.Split(new Char[] { '0' }, StringSplitOptions.RemoveEmptyEntries);
            L2 = int.Parse(L1Array[L1Array.Length - 1]) % 10;
            if (L2 == 0) L2 = 10;
            // L3 and L4 are running sums taken modulo 10, with 0 mapped to 10. With 786: L1 = 86,
            // L2 = 6, L3 = 92 % 10 = 2 and L4 = (86 + 6 + 2) % 10 = 4; the first letter index is
            // 85 % 28 = 1.
            L3 = (L1 + L2) % 10;
            if (L3 == 0) L3 = 10; 
            L4 = (L1 + L2 + L3) % 10;
            if (L4 == 0) L4 = 10;
            // L1 runs to 100, so its letter goes round the 28 letters.
            return string.Join("", AbjadLetters[(L1 - 1) % 28], AbjadLetters[L2 - 1], AbjadLetters[L3 - 1], AbjadLetters[L4 - 1]);
        }

        /// <summary>
        /// جفر سی و یک حرفی کبیر سوم
        /// </summary>
        /// <param name="Text">متن برای استخراج حروف</param>
        /// <returns></returns>
        public static string JSSK3(string Text)
        {
            // Uses the same number-or-text rule as JSSK.
            long Value = 0;
            if (!long.TryParse(Text, out Value))
            {
                Value = _AbjadKabir.Calc(Text);
            }

            int L1 = 0, B = 0, L2 = 0, L3 = 0, L4 = 0, L5 = 0, L6 = 0;

            // Keeps the last three digits (0 becomes 1000), then L1 takes the last digit, from 1
            // to 10.
            Value = Convert.ToInt32(Value % 1000);
            if (Value == 0) Value = 1000;

            L1 = Convert.ToInt32(Value % 10);
            if (L1 == 0) L1 = 10;

            if (L1 > 1000)
            {
                string[] L2Array = Convert.ToString(L1).Split(new Char[] { '0' });
                B = 0;
                for (int i = 1; i < L2Array.Length; i+=2)
                {
                    L2 = int.Parse(L2Array[i]);
                    B += L2;
                }
            }
            else
            {
                // B and L2 both start from L1, so with ones digit d, L2 and L3 both equal d.
                B = L1;
                L2 = L1;
            }

            L2 = L2 % 10;
            if (L2 == 0) L2 = 10;

            if (L2 > 1000)
            {
                string[] L3Array = Convert.ToString(L2).Split(new Char[] { '0' });
                L3 = 0;
                for (int i = 1; i < L3Array.Length; i+=2)
                    L3 += int.Parse(L3Array[i]);
            }
            else
                L3 = L2;

            // L4 doubles the ones digit modulo 10, and L6 adds L4 to two more copies of it. With
            // 786: L1 = 6, L4 = 12 % 10 = 2 and L6 = (6 + 2 + 6) % 10 = 4.
            L4 = (L3 + B) % 10;
            if (L4 == 0) L4 = 10;

            if (L4 > 1000)
            {
                string[] L5Array = Convert.ToString(L4).Split(new Char[] { '0' });
                L5 = 0;
                for (int i = 1; i < L5Array.Length; i+=2)
                    L5 += int.Parse(L5Array[i]);
            }
            else
                L5 = L4;

            L6 = (L3 + L5 + B) % 10;
            if (L6 == 0) L6 = 10;
            // The letters come from L1, L2, L4 and L6; L3 and L5 only feed the sums. 786 picks
            // indexes 5, 5, 1 and 3.
            return string.Join("", AbjadLetters[L1 - 1], AbjadLetters[L2 - 1], AbjadLetters[L4 - 1], AbjadLetters[L6 - 1]);
        }

        /// <summary>
        /// جفر بیست حرفی کبیر
        /// </summary>
        /// <param name="Text">متن برای استخراج حروف</param>
        /// <returns></returns>
        public static string JSSK4(string Text)
        {
            // Uses the same number-or-text rule as JSSK.
            long Value = 0;
            if (!long.TryParse(Text, out Value))
            {
                Value = _AbjadKabir.Calc(Text);
            }

            int L1 = 0, L2 = 0, L3 = 0, L4 = 0;

            // One letter for each of the value's last four digits.
            L1 = Convert.ToInt32(Value % 10);
            // A 0 digit counts as 10, so each L runs from 1 to 10. With 786, L1 = 6, L2 = 8 and L3
            // = 7, and the missing thousands digit is 0, so L4 = 10.
            if (L1 == 0) L1 = 10;
            L2 = Convert.ToInt32(Value / 10 % 10);
            if (L2 == 0) L2 = 10;
            L3 = Convert.ToInt32(Value / 100 % 10);
            if (L3 == 0) L3 = 10;
            L4 = Convert.ToInt32(Value / 1000 % 10);
            if (L4 == 0) L4 = 10;
            // The ones digit comes first in the string; 786 picks indexes 5, 7, 6 and 9.
            return string.Join("", AbjadLetters[L1 - 1], AbjadLetters[L2 - 1], AbjadLetters[L3 - 1], AbjadLetters[L4 - 1]);
        }
        /// <summary>
        /// جفر چهارحرفی کبیر
        /// </summary>
        /// <param name="Text">متن برای استخراج حروف</param>
        /// <returns></returns>
        public static string JSSK4Letters(string Text)
        {
            // Builds a comma list of JSSK results, one for each four-character chunk, then a
            // space, then JSSK of the whole text.
            string str = "";
            Text = Text.RemoveNoAr();
            try
            {
                // Chunks start at 0, 4, 8 and so on; a 10-letter text gives chunks 0-3, 4-7 and
                // 8-9, which is three groups.
                for (int i = 0; i < Text.Length; i = i + 4)
                {
                    string Part = "";
                    // Only the last chunk can be shorter than four letters, and Substring(i) then
                    // takes the remainder without running past the end.
                    if ((i + 4) > Text.Length)
                    {
                        Part = Text.Substring(i).Trim();
                    }
                    else
                        Part = Text.Substring(i, 4);

                    // A chunk made only of digits is parsed as a number by JSSK rather than sent
                    // to Calc.
                    str = string.Join("", str, JSSK(Part), ",");
                }
                // Trim removes the trailing comma left by the last chunk.
                str = str.Trim(new Char[] { ',' });
                str = string.Join("", str, " ");
                // The whole text is reduced again as one value, so the group after the space
                // covers all chunks together.
                str = string.Join("", str, JSSK(Text));
            }
            catch (Exception e)
            {
            }
            // If any call throws, the catch leaves str as built up to that point, and it is
            // returned as it stands.
            return str;
        }
        /// <summary>
        /// جفر چهارحرفی کبیر 2
        /// </summary>
        /// <param name="Text">متن برای استخراج حروف</param>
        /// <returns></returns>
        public static string JSSK4Letters2(string Text)
        {
            // Uses the same chunking as JSSK4Letters, with JSSK2 reducing each chunk and then the
            // whole text.
            string str = "";
            Text = Text.RemoveNoAr();
            try
            {
                for (int i = 0; i < Text.Length; i = i + 4)
                {
                    string Part = "";
                    if ((i + 4) > Text.Length)
                    {
                        Part = Text.Substring(i).Trim();
                    }
                    else
                        Part = Text.Substring(i, 4);

                    // Every JSSK2 result has four letters, so a 10-letter text yields three
                    // comma-separated groups, a space and one more group.
                    str = string.Join("", str, JSSK2(Part), ",");
                }
                str = str.Trim(new Char[] { ',' });
                str = string.Join("", str, " ");
                str = string.Join("", str, JSSK2(Text));
            }
            catch (Exception e)
            {
            }
            return str;
        }
        /// <summary>
        /// جفر چهارحرفی کبیر 3
        /// </summary>
        /// <param name="Text">متن برای استخراج حروف</param>
        /// <returns></returns>
        public static string JSSK4Letters3(string Text)
        {
            // Uses the same chunking as JSSK4Letters, with JSSK3 as the reducer.
            string str = "";
            Text = Text.RemoveNoAr();
            try
            {
                for (int i = 0; i < Text.Length; i = i + 4)
                {
                    string Part = "";
                    if ((i + 4) > Text.Length)
                    {
                        Part = Text.Substring(i).Trim();
                    }
                    else
                        Part = Text.Substring(i, 4);

                    // JSSK3 depends only on the last digit of each chunk's value, so chunks with
                    // equal last digits give the same group.
                    str = string.Join("", str, JSSK3(Part), ",");
                }
                str = str.Trim(new Char[] { ',' });
                str = string.Join("", str, " ");
                str = string.Join("", str, JSSK3(Text));
            }
            catch (Exception e)
            {
            }
            return str;
        }
        /// <summary>
        /// جفر چهارحرفی کبیر 4
        /// </summary>
        /// <param name="Text">متن برای استخراج حروف</param>
        /// <returns></returns>
        public static string JSSK4Letters4(string Text)
        {
            // Uses the same chunking as JSSK4Letters, with JSSK4 as the reducer.
            string str = "";
            Text = Text.RemoveNoAr();
            try
            {
                for (int i = 0; i < Text.Length; i = i + 4)
                {
                    string Part = "";
                    if ((i + 4) > Text.Length)
                    {
                        Part = Text.Substring(i).Trim();
                    }
                    else
                        Part = Text.Substring(i, 4);

                    // JSSK4 reads the last four digits of each chunk's value, one letter per
                    // digit, ones digit first.
                    str = string.Join("", str, JSSK4(Part), ",");
                }
                str = str.Trim(new Char[] { ',' });
                str = string.Join("", str, " ");
                str = string.Join("", str, JSSK4(Text));
            }
            catch (Exception e)
            {
            }
            return str;
        }
        /// <summary>
        /// نفس جفر ابجدوزی جدولی
        /// </summary>
        /// <param name="Text">متن برای استخراج حروف</param>
        /// <returns></returns>
        public static string JSSKVazieNafsMultiple(string Text, bool ShowDetail)
        {
            // Three outputs are built in step: strAllLetters lists each letter, strChars holds the
            // four table letters chosen by ch, and str holds the four letters chosen by the
            // letter's own value plus ch.
            string str = "";
            string strChars = "";
            string strAllLetters = "";
            Text = Text.RemoveNoAr();
            try
            {
                // Walks the stripped text one character at a time, so each character gives one
                // group in every output.
                for (int i = 0; i < Text.Length; i = i + 1)
                {
                    string L = "";
                    if ((i + 1) > Text.Length)
                    {
                        L = Text.Substring(i).Trim();
                    }
                    else
                        L = Text.Substring(i, 1);
                    strAllLetters = string.Join("", strAllLetters, L, ",");

                    // ch holds four positions spaced 3 apart, starting from the letter's
                    // _AbjadVazie value, and each is wrapped into 1..28. A value of 5 gives 5, 8,
                    // 11 and 14; a value of 27 gives 27, then 30 → 2, 33 → 5 and 36 → 8.
                    int[] ch = new int[4];
                    ch[0] = (int)_AbjadVazie.Calc(L[0].ToString()) + 0;
                    ch[1] = (int)_AbjadVazie.Calc(L[0].ToString()) + 3;
                    ch[2] = (int)_AbjadVazie.Calc(L[0].ToString()) + 6;
                    ch[3] = (int)_AbjadVazie.Calc(L[0].ToString()) + 9;

                    // A remainder of 0 is read as 28, so ch - 1 is never -1.
                    ch[0] = ch[0] % 28;
                    if (ch[0] == 0) ch[0] = 28;
                    ch[1] = ch[1] % 28;
                    if (ch[1] == 0) ch[1] = 28;
                    ch[2] = ch[2] % 28;
                    if (ch[2] == 0) ch[2] = 28;
                    ch[3] = ch[3] % 28;
                    if (ch[3] == 0) ch[3] = 28;

                    // strChars records JafrJame at each ch position (a value of 5 reads indexes 4,
                    // 7, 10 and 13), then a comma closes the letter's group.
                    strChars = string.Join("", strChars, JafrJame[ch[0] - 1].ToString());
                    strChars = string.Join("", strChars, JafrJame[ch[1] - 1].ToString());
                    strChars = string.Join("", strChars, JafrJame[ch[2] - 1].ToString());
                    strChars = string.Join("", strChars, JafrJame[ch[3] - 1].ToString());
                    strChars = string.Join("", strChars, ",");

                    // Here the letter's value is added once more: value 5 with ch 5, 8, 11 and 14
                    // reads indexes 9, 12, 15 and 18. An index past JafrJame's end throws, the
                    // catch ends the loop, and later letters are left out.
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[0] - 1].ToString());
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[1] - 1].ToString());
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[2] - 1].ToString());
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[3] - 1].ToString());

                    str = string.Join("", str, ",");
                }
            }
            catch (Exception e){}
            // With ShowDetail, three lines are returned: the letters, the ch groups and the final
            // groups, each comma-separated. Without it, only the final groups are returned.
            if (ShowDetail)
            {
                string[] arrAll = new string[5];
                arrAll[0] = strAllLetters.Trim(new Char[] { ',' });
                arrAll[1] = Environment.NewLine;
                arrAll[2] = strChars.Trim(new Char[] { ',' });
                arrAll[3] = Environment.NewLine;
                arrAll[4] = str.Trim(new Char[] { ',' });
                return string.Join("", arrAll);
            }
            return str.Trim(new Char[] { ',' });
        }
        /// <summary>
        /// نفس جفر کبیر جدولی
        /// </summary>
        /// <param name="Text">متن برای استخراج حروف</param>
        /// <returns></returns>
        public static string JSSKKabirNafsMultiple(string Text, bool ShowDetail)
        {
            // Uses the same layout as JSSKVazieNafsMultiple, but ch is seeded from _AbjadKabir
            // while the final offset still comes from _AbjadVazie.
            string str = "";
            string strChars = "";
            string strAllLetters = "";
            Text = Text.RemoveNoAr();
            try
            {
                for (int i = 0; i < Text.Length; i = i + 1)
                {
                    string L = "";
                    if ((i + 1) > Text.Length)
                    {
                        L = Text.Substring(i).Trim();
                    }
                    else
                        L = Text.Substring(i, 1);

                    strAllLetters = string.Join("", strAllLetters, L, ",");

                    int[] ch = new int[4];
                    // Larger calculator values wrap through the modulo below: a value of 100 gives
                    // 100, 103, 106 and 109, which become 16, 19, 22 and 25.
                    ch[0] = (int)_AbjadKabir.Calc(L) + 0;
                    ch[1] = (int)_AbjadKabir.Calc(L) + 3;
                    ch[2] = (int)_AbjadKabir.Calc(L) + 6;
                    ch[3] = (int)_AbjadKabir.Calc(L) + 9;

                    ch[0] = ch[0] % 28;
                    if (ch[0] == 0) ch[0] = 28;
                    ch[1] = ch[1] % 28;
                    if (ch[1] == 0) ch[1] = 28;
                    ch[2] = ch[2] % 28;
                    if (ch[2] == 0) ch[2] = 28;
                    ch[3] = ch[3] % 28;
                    if (ch[3] == 0) ch[3] = 28;

                    strChars = string.Join("", strChars, JafrJame[ch[0] - 1].ToString());
                    strChars = string.Join("", strChars, JafrJame[ch[1] - 1].ToString());
                    strChars = string.Join("", strChars, JafrJame[ch[2] - 1].ToString());
                    strChars = string.Join("", strChars, JafrJame[ch[3] - 1].ToString());
                    strChars = string.Join("", strChars, ",");

                    // The offset comes from _AbjadVazie.Calc(L), not from _AbjadKabir, so two
                    // letters with the same kabir value but different vazie values read different
                    // final letters.
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[0] - 1].ToString());
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[1] - 1].ToString());
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[2] - 1].ToString());
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[3] - 1].ToString());

                    str = string.Join("", str, ",");
                }
            }
            catch (Exception e)
            {
            }
            // ShowDetail chooses the three-line form, as in the Vazie version.
            if (ShowDetail)
            {
                string[] arrAll = new string[5];
                arrAll[0] = strAllLetters.Trim(new Char[] { ',' });
                arrAll[1] = Environment.NewLine;
                arrAll[2] = strChars.Trim(new Char[] { ',' });
                arrAll[3] = Environment.NewLine;
                arrAll[4] = str.Trim(new Char[] { ',' });
                return string.Join("", arrAll);
            }
            return str.Trim(new Char[] { ',' });
        }
        /// <summary>
        /// نفس جفر ابجدوزی جدولی 2
        /// </summary>
        /// <param name="Text">متن برای استخراج حروف</param>
        /// <returns></returns>
        public static string JSSKVazieNafsMultiple2(string Text, bool ShowDetail)
        {
            // Like JSSKVazieNafsMultiple, but the four ch positions are the first four powers of
            // the letter's _AbjadVazie value.
            string str = "";
            string strChars = "";
            string strAllLetters = "";
            Text = Text.RemoveNoAr();
            try
            {
                for (int i = 0; i < Text.Length; i = i + 1)
                {
                    string L = "";
                    if ((i + 1) > Text.Length)
                    {
                        L = Text.Substring(i).Trim();
                    }
                    else
                        L = Text.Substring(i, 1);
                    strAllLetters = string.Join("", strAllLetters, L, ",");

                    int[] ch = new int[4];
                    // Math.Pow returns a double and the cast truncates it. With a value of 3 the
                    // powers are 3, 9, 27 and 81, which wrap to 3, 9, 27 and 25.
                    ch[0] = (int)Math.Pow(_AbjadVazie.Calc(L[0].ToString()), 1);
                    ch[1] = (int)Math.Pow(_AbjadVazie.Calc(L[0].ToString()), 2);
                    ch[2] = (int)Math.Pow(_AbjadVazie.Calc(L[0].ToString()), 3);
                    ch[3] = (int)Math.Pow(_AbjadVazie.Calc(L[0].ToString()), 4);

                    ch[0] = ch[0] % 28;
                    if (ch[0] == 0) ch[0] = 28;
                    ch[1] = ch[1] % 28;
                    if (ch[1] == 0) ch[1] = 28;
                    ch[2] = ch[2] % 28;
                    if (ch[2] == 0) ch[2] = 28;
                    ch[3] = ch[3] % 28;
                    if (ch[3] == 0) ch[3] = 28;

                    strChars = string.Join("", strChars, JafrJame[ch[0] - 1].ToString());
                    strChars = string.Join("", strChars, JafrJame[ch[1] - 1].ToString());
                    strChars = string.Join("", strChars, JafrJame[ch[2] - 1].ToString());
                    strChars = string.Join("", strChars, JafrJame[ch[3] - 1].ToString());
                    strChars = string.Join("", strChars, ",");

                    // The final letters again add the letter's own value to each ch, so a value of
                    // 3 reads indexes 5, 11, 29 and 27.
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[0] - 1].ToString());
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[1] - 1].ToString());
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[2] - 1].ToString());
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[3] - 1].ToString());

                    str = string.Join("", str, ",");
                }
            }
            catch (Exception e){}
            if (ShowDetail)
            {
                string[] arrAll = new string[5];
                arrAll[0] = strAllLetters.Trim(new Char[] { ',' });
                arrAll[1] = Environment.NewLine;
                arrAll[2] = strChars.Trim(new Char[] { ',' });
                arrAll[3] = Environment.NewLine;
                arrAll[4] = str.Trim(new Char[] { ',' });
                return string.Join("", arrAll);
            }
            return str.Trim(new Char[] { ',' });
        }
        /// <summary>
        /// نفس جفر کبیر جدولی 2
        /// </summary>
        /// <param name="Text">متن برای استخراج حروف</param>
        /// <returns></returns>
        public static string JSSKKabirNafsMultiple2(string Text, bool ShowDetail)
        {
            // Like JSSKKabirNafsMultiple, with the powers of the _AbjadKabir value as ch.
            string str = "";
            string strChars = "";
            string strAllLetters = "";
            Text = Text.RemoveNoAr();
            try
            {
                for (int i = 0; i < Text.Length; i = i + 1)
                {
                    string L = "";
                    if ((i + 1) > Text.Length)
                    {
                        L = Text.Substring(i).Trim();
                    }
                    else
                        L = Text.Substring(i, 1);

                    strAllLetters = string.Join("", strAllLetters, L, ",");

                    int[] ch = new int[4];
                    // With a value of 2 the powers are 2, 4, 8 and 16, all already inside 1..28.
                    ch[0] = (int)Math.Pow(_AbjadKabir.Calc(L[0].ToString()), 1);
                    ch[1] = (int)Math.Pow(_AbjadKabir.Calc(L[0].ToString()), 2);
                    ch[2] = (int)Math.Pow(_AbjadKabir.Calc(L[0].ToString()), 3);
                    // The fourth power of 216 or more passes int, so it is taken modulo 28 first.
                    ch[3] = (int)(Math.Pow(_AbjadKabir.Calc(L[0].ToString()), 4) % 28);

                    ch[0] = ch[0] % 28;
                    if (ch[0] == 0) ch[0] = 28;
                    ch[1] = ch[1] % 28;
                    if (ch[1] == 0) ch[1] = 28;
                    ch[2] = ch[2] % 28;
                    if (ch[2] == 0) ch[2] = 28;
                    ch[3] = ch[3] % 28;
                    if (ch[3] == 0) ch[3] = 28;

                    strChars = string.Join("", strChars, JafrJame[ch[0] - 1].ToString());
                    strChars = string.Join("", strChars, JafrJame[ch[1] - 1].ToString());
                    strChars = string.Join("", strChars, JafrJame[ch[2] - 1].ToString());
                    strChars = string.Join("", strChars, JafrJame[ch[3] - 1].ToString());
                    strChars = string.Join("", strChars, ",");

                    // The offset still comes from _AbjadVazie.Calc(L), as in the other Nafs
                    // builders.
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[0] - 1].ToString());
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[1] - 1].ToString());
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[2] - 1].ToString());
                    str = string.Join("", str, JafrJame[(int)_AbjadVazie.Calc(L) + ch[3] - 1].ToString());

                    str = string.Join("", str, ",");
                }
            }
            catch (Exception e)
            {
            }
            if (ShowDetail)
            {
                string[] arrAll = new string[5];
                arrAll[0] = strAllLetters.Trim(new Char[] { ',' });
                arrAll[1] = Environment.NewLine;
                arrAll[2] = strChars.Trim(new Char[] { ',' });
                arrAll[3] = Environment.NewLine;
                arrAll[4] = str.Trim(new Char[] { ',' });
                return string.Join("", arrAll);
            }
            return str.Trim(new Char[] { ',' });
        }
        /// <summary>
        /// بیانات 4 حروفی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string Bayenat4(string Text)
        {
            // An empty text would leave Text.Last() with nothing to read, so the method returns at
            // once.
            if (Text.Length == 0) return "";
            string str = "";
            string strLast = "";
            // Limit fixes the output at exactly 9 characters.
            int Limit = 9;
            int i = 0;
            char LastLetter = Text.Last();
            strLast = LastLetter.ToString();
            // The first and last characters are dropped; Math.Max keeps a one-letter text from
            // asking for a negative length.
            Text = Text.Substring(1, Math.Max(0, Text.Length - 2));
            i = 1;
            // Each pass appends the name of strLast, then moves strLast to the character at i in
            // the growing str, adding a space when i has run past its end. Tracing "ابجد": Text
            // becomes "بج", then str grows to "دال" (strLast becomes ل), then "داللام", then
            // "داللاملام".
            while ((string.Join("", Text, str)).Length < Limit)
            {
                str = string.Join("", str, Lafz(strLast));
                i = i + 1;
                if (i < str.Length)
                    strLast = str.Substring(i, 1);
                else
                    str = string.Join("", str, " ");
            }
            // Keeps the first 9 characters of the middle plus the names; the trace above gives
            // "بجداللامل".
            return string.Join("", Text, str).Substring(0, Limit);
        }
        /// <summary>
        /// حروف لفظ متن
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string Lafz(string Text)
        {
            // Each character is looked up in AbjadLetters and replaced by the name at the same
            // index in LafzChars; characters not found add nothing. For example, "با" becomes
            // "باالف".
            string str = "";
            for (int i = 0; i < Text.Length; i++)
            {
                for (int j = 0; j < AbjadLetters.Length; j++)
                {
                    if (AbjadLetters[j] == Text[i])
                    {
                        str = string.Join("", str, LafzChars[j]);
                        break;
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// بطن متن
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string Batn(string Text)
        {
            // Takes the names of the names: "ب" gives "با" and then "باالف".
            return Lafz(Lafz(Text));
        }

        /// <summary>
        /// حذف حروف تکراری
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string RemoveDuplicate(string Text)
        {
            // Keeps each character's first appearance in order, so "ababc" becomes "abc".
            string str = "";
            for (int i = 0; i < Text.Length; i++)
                if (!str.Contains(Text[i]))
                    str += Text[i];
            return str;
        }

        /// <summary>
        /// حروف موجود در متن
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="Chars"></param>
        /// <returns></returns>
        public static string GetLetters(string Text, char[] Chars)
        {
            // Keeps only the characters found in Chars, in text order and with repeats.
            string str = "";
            for (int i = 0; i < Text.Length; i++)
                if (Chars.Contains(Text[i]))
                    str += Text[i];
            return str;
        }

        /// <summary>
        /// Filters the opposite way to GetLetters: drops every character found in Chars and keeps
        /// the rest in order.
        /// </summary>
        public static string RemoveLetters(string Text, char[] Chars)
        {
            string str = "";
            for (int i = 0; i < Text.Length; i++)
                if (!Chars.Contains(Text[i]))
                    str += Text[i];
            return str;
        }

        /// <summary>
        /// تبدیل به متن محاسباتی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string ConvertToCalcText(string Text)
        {
            // RemoveDoesntPermitCharacters runs first, then every space is taken out.
            Text = Text.RemoveDoesntPermitCharacters();
            Text = Text.Replace(" ", "");
            return Text;
        }

        /// <summary>
        /// تبدیل به متن نمایشی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string ConvertToViewString(string Text)
        {
            // Spaces are removed, then one space is placed between each pair of characters, so
            // "ابج" becomes "ا ب ج".
            Text = Text.Replace(" ", "");
            Text = string.Join(" ", Text.ToCharArray());
            Text = Text.Replace("__", " ");
            return Text;
        }

        /// <summary>
        /// به دست آوردن بر ابر ابجد کبیر متن
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static long AbjadKabir(string Text)
        {
            // Public entry to _AbjadKabir.Calc; the builders below go through this wrapper.
            return _AbjadKabir.Calc(Text);
        }

        /// <summary>
        /// به دست آوردن بر ابر ابجد وزی متن
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static long AbjadVazie(string Text)
        {
            // Public entry to _AbjadVazie.Calc, used by the vazie builders below.
            return _AbjadVazie.Calc(Text);
        }

        /// <summary>
        /// لغت
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="Count"></param>
        /// <returns></returns>
        public static string Laght(string Text, int Count)
        {
            // Builds a reordering of the stripped text by stepping Count positions at a time
            // around it.
            string str = "";
            Text = Text.RemoveNoAr();
            int i = 0;
            int IndexStart = i;
            var IndexList = new List<int>();
            // Runs until every position has been taken once; an empty text ends at once with "".
            while (str.Length != Text.Length)
            {
                // With 5 letters and Count 2, the positions are 2, 4, 1, 3 and 0. Count must not
                // be negative, because the wrap below only subtracts.
                IndexStart = IndexStart + Count;
                // تعدیل جدول مربتی
                while (IndexStart >= Text.Length)
                    IndexStart = IndexStart - Text.Length;
                // A position already taken moves the start to the next origin i. That origin is
                // not taken itself, but the next step counts from it. With 4 letters and Count 2:
                // positions 2 and 0, then 2 again restarts at 1, which gives 3 and then 1.
                if (IndexList.Contains(IndexStart))
                {
                    i = i + 1;
                    IndexStart = i;
                }
                else
                {
                    str = string.Join("", str, Text[IndexStart]);
                    IndexList.Add(IndexStart);
                }
            }
            return str;
        }

        /// <summary>
        /// عدد یک رقمی
        /// </summary>
        /// <param name="Number"></param>
        /// <returns></returns>
        public static string ReducedNumber(long Number)
        {
            // Records each number in the chain, comma-separated, ending with the single-digit
            // result.
            string str = "";
            while (true)
            {
                // Only the last two digits are split into tens and ones; everything above them is
                // added back whole as Hundreds. 1999 gives 9 + 9 + 19 = 37, then 3 + 7 = 10, then
                // 1 + 0 = 1, so the result is "1999,37,10,1".
                long LastTwoDigits = Number % 100;

                long Hundreds = Number / 100;

                long Ones = LastTwoDigits % 10;
                long Tens = LastTwoDigits / 10;

                str = string.Join("", str, Number.ToString(), ",");

                Number = Tens + Ones + Hundreds;

                // The loop stops only when the number just split had no hundreds and the new sum
                // is below 10. 786 becomes 8 + 6 + 7 = 21 and then 3, giving "786,21,3"; a single
                // digit such as 9 is written twice, as "9,9".
                if (Hundreds == 0)
                    if (Number < 10) break;
            }
            str = string.Join("", str, Number.ToString());
            return str;
        }

        /// <summary>
        /// Writes a number as letters, one thousand-group at a time from the lowest group up. Each
        /// group's letters come from _AbjadKabir.GetAbjadKabirLetter for its hundreds, tens and
        /// ones place values, and each higher group carries one more 'غ' mark than the group below
        /// it.
        /// </summary>
        public static string NumberToAbjadKabir(long Number)
        {
            string Text = "";
            string ThousandMarks = "";
            long Group = 0, Higher = 0;
            // A do-while loop, so that 0 still produces one group.
            do
            {
                Group = Number % 1000;
                Higher = Number / 1000;
                string GroupLetters = "";
                // Place runs 100, 10, 1, and each letter goes in front of the previous ones, so
                // the ones letter ends up first and the hundreds letter last. For group 234 the
                // place values requested are 200, 30 and 4, and the string reads letter(4),
                // letter(30), letter(200).
                for (int k = 2; k >= 0; k--)
                {
                    int Place = (int)Math.Pow(10, k);
                    long Rest = Group % Place;
                    long PlaceValue = Group / Place * Place;
                    GroupLetters = _AbjadKabir.GetAbjadKabirLetter((int)PlaceValue) + GroupLetters;
                    Group = Rest;
                    // In any group above the lowest, letters that are exactly 'ا' are dropped, so
                    // that group shows only its marks.
                    if (GroupLetters == "ا")
                    {
                        if (!string.IsNullOrEmpty(ThousandMarks))
                            GroupLetters = "";
                    }
                }
                // Every group starts with a space, so the text begins with one, and lower groups
                // come first. 1,234,567 gives 567, then 234 with one 'غ', then 1 with two.
                Text = string.Join("", Text, " ", GroupLetters, ThousandMarks);
                ThousandMarks += "غ";
                Number = Higher;
            } while (Higher != 0);
            return Text.RemoveLastComma();
        }

        /// <summary>
        /// تجمیع متن
        /// </summary>
        /// <param name="Mode"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string CombineText(int Mode, string[] text)
        {
            // Reads the strings column by column: all the first characters, then all the second
            // characters, and so on.
            string NewText = "";
            // Shortest starts at 1000, so mode 0 never reads more than 1000 columns, and when
            // every string is empty the result is empty.
            int Shortest = 1000;
            int Count = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i].Length != 0)
                {
                    if (text[i].Length < Shortest)
                        Shortest = text[i].Length;
                    if (text[i].Length > Count)
                        Count = text[i].Length;
                }
            }
            // Mode 0 stops at the shortest non-empty string; any other mode runs to the longest
            // and skips strings that have ended. With "abc" and "de", mode 0 gives "adbe" and mode
            // 1 gives "adbec".
            if (Mode == 0)
                Count = Shortest;
            for (int k = 0; k < Count; k++)
            {
                for (int i = 0; i < text.Length; i++)
                    if (text[i].Length > k)
                        NewText = string.Join("", NewText, text[i][k]);
            }
            return NewText;
        }
        /// <summary>
        /// ترکیب اول و دوم چار حرف مشابه
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string CombineFirstSecond4(string text)
        {
            // Consumes the text in blocks of 9 while more than 17 characters remain. From each
            // block, the first three characters go to AwalText, the fourth goes to AfterText, and
            // the other five are dropped.
            string AwalText = "";
            string AfterText = "";
            // A 30-character text yields two blocks and leaves 12 characters unread, so the result
            // is six letters, a space and two letters.
            while (text.Length > 17)
            {
                if (text.Length < 18)
                    text = text.Trim();
                string L6 = text.Substring(0, 9);
                text = text.Substring(9);
                AwalText = string.Join("", AwalText, L6.Substring(0, 3));
                AfterText = string.Join("", AfterText, L6.Substring(3, 1));
            }
            return string.Join("", AwalText, " ", AfterText);
        }

        /// <summary>
        /// حروف بیاناتی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BayenatHorof(string Text)
        {
            // An empty text returns at once.
            if (Text.Length == 0) return "";
            string str = "";
            for (int i = 0; i < Text.Length; i++)
            {
                string A;
                char B = Text[i];
                // Each letter gives its name without the first character, so "بج" gives "ا" from
                // "با" and "یم" from "جیم", joined as "ایم".
                A = Lafz(B.ToString());
                // A space or a sign outside the table has no name, and adds nothing.
                if (A.Length > 0)
                    str = string.Join("", str, A.Substring(1));
            }
            return str;
        }

        /// <summary>
        /// انعکاس
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string Reverse(string Text)
        {
            // RemoveNoAr runs first, then the characters are put in reverse order.
            Text = Text.RemoveNoAr();
            return string.Join("", Text.ToCharArray().Reverse().ToArray());
        }

        /// <summary>
        /// دریافت خروجی حروف متن
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        private static string GetErab(string Text, string Order)
        {
            #region بررسی ورود تشکیل ها
            // Groups the text stably: each character joins the group of its first position in
            // Order, and the groups are emitted in Order's sequence. Characters absent from Order
            // are dropped, and repeats stay together. With Order "ابج", the text "جابا" gives
            // "اابج".
            Text = Text.RemoveNoAr();
            char[] OrderLetters = Order.ToCharArray();
            var Groups = new string[OrderLetters.Length];
            for (int i = 0; i < Text.Length; i++)
                for (int j = 0; j < OrderLetters.Length; j++)
                    if (OrderLetters[j] == Text[i])
                    {
                        Groups[j] += Text[i];
                        break;
                    }
            // Groups that received no characters are still null and are skipped.
            string str = "";
            for (int i = 0; i < Groups.Length; i++)
                if (!string.IsNullOrEmpty(Groups[i]))
                    str += Groups[i];
            return str;
            #endregion
        }
        /// <summary>
        /// حروف متن بدون تشکیل
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string ErabAvilmn(string Text)
        {
            return GetErab(Text, UtilityStrings.ErabAvilmn);
        }
        /// <summary>
        /// حروف متن تشکیل ابجد
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string ErabAbjad(string Text)
        {
            return GetErab(Text, UtilityStrings.ErabAbjad);
        }
        /// <summary>
        /// حروف متن تشکیل احتام
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string ErabAhtam(string Text)
        {
            return GetErab(Text, UtilityStrings.ErabAhtam);
        }

        /// <summary>
        /// نظیره دایره ای تشکیل ابجد
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string NazirehCircleAbjad(string Text)
        {
            //-----نظیره-----
            return GetNazireh(Text, UtilityStrings.ErabAbjad, UtilityStrings.NazirehAbjad);
        }
        /// <summary>
        /// نظیره دایره ای تشکیل اجهز
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string NazirehCircleAjhaz(string Text)
        {
            return GetNazireh(Text, UtilityStrings.ErabAjhaz, UtilityStrings.NazirehAjhaz);
        }
        /// <summary>
        /// نظیره دایره ای تشکیل احتام
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string NazirehCircleAhtam(string Text)
        {
            return GetNazireh(Text, UtilityStrings.ErabAhtam, UtilityStrings.NazirehAhtam);
        }
        /// <summary>
        /// نظیره دایره ای تشکیل اطفز
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string NazirehCircleAtfaz(string Text)
        {
            return GetNazireh(Text, UtilityStrings.ErabAtfaz, UtilityStrings.NazirehAtfaz);
        }
        /// <summary>
        /// نظیره دایره ای تشکیل ائغاق
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string NazirehCircleEghagh(string Text)
        {
            return GetNazireh(Text, UtilityStrings.ErabEghagh, UtilityStrings.NazirehEghagh);
        }
        /// <summary>
        /// نظیره دایره ای تشکیل اغبر
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string NazirehCircleAghbar(string Text)
        {
            return GetNazireh(Text, UtilityStrings.ErabAghbar, UtilityStrings.NazirehAghbar);
        }
        /// <summary>
        /// نظیره دایره ای تشکیل ابطس
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string NazirehCircleAbtas(string Text)
        {
            return GetNazireh(Text, UtilityStrings.ErabAbtas, UtilityStrings.NazirehAbtas);
        }
        /// <summary>
        /// نظیره دایره ای تشکیل اطجخ
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string NazirehCircleAtjkh(string Text)
        {
            return GetNazireh(Text, UtilityStrings.ErabAtjkh, UtilityStrings.NazirehAtjkh);
        }

        /// <summary>
        /// Maps each character through its index in Order to the character at that index in
        /// NazirehOrder. Characters not in Order are dropped, and NazirehOrder must reach every
        /// index Order can give. The text is not passed through RemoveNoAr here.
        /// </summary>
        private static string GetNazireh(string Text, string Order, string NazirehOrder)
        {
            string str = "";
            for (int i = 0; i < Text.Length; i++)
            {
                // IndexOf finds the first match, so a letter that appears twice in Order always
                // maps through its first position.
                int Index = Order.IndexOf(Text[i]);
                if (Index > -1)
                    str = string.Join("", str, NazirehOrder[Index]);
            }
            return str;
        }

        /// <summary>
        /// محاسبه ابجد کبیر حروف تشکیل
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string ValueOfCircleAbjad(string Text)
        {
            return GetValueOfCircle(Text, UtilityStrings.ErabAbjad);
        }
        /// <summary>
        /// محاسبه اجهز حروف تشکیل
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string ValueOfCircleAjhaz(string Text)
        {
            return GetValueOfCircle(Text, UtilityStrings.ErabAjhaz);
        }
        /// <summary>
        /// محاسبه احتام حروف تشکیل
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string ValueOfCircleAhtam(string Text)
        {
            return GetValueOfCircle(Text, UtilityStrings.ErabAhtam);
        }
        /// <summary>
        /// محاسبه اطفز حروف تشکیل
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string ValueOfCircleAtfaz(string Text)
        {
            return GetValueOfCircle(Text, UtilityStrings.ErabAtfaz);
        }
        /// <summary>
        /// محاسبه ائغاق حروف تشکیل
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string ValueOfCircleEghagh(string Text)
        {
            return GetValueOfCircle(Text, UtilityStrings.ErabEghagh);
        }
        /// <summary>
        /// محاسبه اغبر حروف تشکیل
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string ValueOfCircleAghbar(string Text)
        {
            return GetValueOfCircle(Text, UtilityStrings.ErabAghbar);
        }
        /// <summary>
        /// محاسبه ابطس حروف تشکیل
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string ValueOfCircleAbtas(string Text)
        {
            return GetValueOfCircle(Text, UtilityStrings.ErabAbtas);
        }
        /// <summary>
        /// محاسبه اطجخ حروف تشکیل
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string ValueOfCircleAtjkh(string Text)
        {
            return GetValueOfCircle(Text, UtilityStrings.ErabAtjkh);
        }

        /// <summary>
        /// Positions always come from UtilityStrings.ErabAbjad, whatever Order is passed; Order
        /// only supplies the letter at that position. Every ValueOfCircle variant therefore maps
        /// from the ErabAbjad arrangement into its own, and characters outside ErabAbjad are
        /// dropped.
        /// </summary>
        private static string GetValueOfCircle(string Text, string Order)
        {
            string str = "";
            for (int i = 0; i < Text.Length; i++)
            {
                int Index = UtilityStrings.ErabAbjad.IndexOf(Text[i]);
                if (Index != -1)
                    str += Order[Index];
            }
            return str;
        }

        /// <summary>
        /// طرح ارزش حروف ابجد کبیر
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string TarhValueAbjadKabir(string text)
        {
            // Each letter picks another letter of the text by moving forward by its own value,
            // wrapped to the text length.
            text = text.RemoveNoAr();
            int Length = text.Length;
            // Doubling the text lets a pick run up to Length - 1 places past a letter without
            // leaving the string.
            text += text;
            string Result = "";
            for (int i = 0; i < Length; i = i + 1)
            {
                int L = (int)AbjadKabir(text[i].ToString());
                // With 5 letters: at i = 0, a value of 7 gives 7 % 5 + 0 = 2, which selects
                // text[1]; at i = 4, a value of 9 gives 4 + 4 = 8, which selects text[7], the
                // original letter at index 2.
                L = L % Length;
                L = L + i;
                // L is 0 only at i = 0 with a value divisible by Length; it then points at the
                // last character of the doubled text, which is the original last letter.
                if (L == 0)
                    L = text.Length;
                Result += text[L - 1];
            }
            return Result;
        }
        /// <summary>
        /// طرح ارزش حروف ابجد وزی
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string TarhValueAbjadVazie(string text)
        {
            // Uses the same walk as TarhValueAbjadKabir, with the _AbjadVazie value as the step.
            text = text.RemoveNoAr();
            int Length = text.Length;
            text += text;
            string Result = "";
            for (int i = 0; i < Length; i = i + 1)
            {
                int L = (int)AbjadVazie(text[i].ToString());
                L = L % Length;
                L = L + i;
                if (L == 0)
                    L = text.Length;
                Result += text[L - 1];
            }
            return Result;
        }
        /// <summary>
        /// بسط مسلم
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastMoslem(string Text)
        {
            // Works on letter pairs; each pair's kabir value times its vazie value is written back
            // as letters with NumberToAbjadKabir.
            string str = "";
            try
            {
                Text = Text.RemoveNoAr();
                for (int i = 0; i < Text.Length; i = i + 2)
                {
                    // An odd last letter stands alone.
                    string L2 = Text.Substring(i, Math.Min(2, Text.Length - i));
                    long L1 = AbjadKabir(L2) * AbjadVazie(L2);
                    str = string.Join("", str, NumberToAbjadKabir(L1));
                }
                // NumberToAbjadKabir puts a space before each group, so the joined result is
                // trimmed and RemoveNoAr is applied again.
                str = str.Trim(new Char[] { ' ' }).RemoveNoAr();
            }
            catch (Exception e)
            {
            }

            // An exception inside the loop leaves str as built so far, untrimmed.
            return str;
        }

        /// <summary>
        /// تعداد نقطه
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static long DotCounter(string text)
        {
            return _DotCounter.Calc(text);
        }

        /// <summary>
        /// مداخل سالسله
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string MadakhelSalaseh(string text)
        {
            // Three numbers about the text are joined as "value,length,dots"; with a value of 786,
            // 4 characters and 5 dots this is "786,4,5".
            long Value = AbjadKabir(text);
            var strCalc = new string[5];
            strCalc[0] = Convert.ToString(Value);
            strCalc[1] = ",";
            // Length counts every character of the text as given, since RemoveNoAr is not applied
            // here.
            strCalc[2] = text.Length.ToString();
            strCalc[3] = ",";
            strCalc[4] = _DotCounter.Calc(text).ToString();
            string str = string.Join("", strCalc);
            // Each number is parsed back and written as letters, and all of them are joined into
            // Letters.
            string[] Madakhel = str.Split(new Char[] { ',' });
            string Letters = "";
            for (int i = 0; i < Madakhel.Length; i++)
            {
                long Number = long.Parse(Madakhel[i]);
                Letters = string.Join("", Letters, NumberToAbjadKabir(Number));
            }

            // Letters and their names each become spaced view strings.
            string LafzText = Lafz(Letters);
            var StrJoin = new StringBuilder();
            StrJoin.Append(str);
            StrJoin.Append(ConvertToViewString(Letters));
            StrJoin.Append(ConvertToViewString(LafzText));
            // The three parts are appended with no separator between them.
            return StrJoin.ToString();
        }

        /// <summary>
        /// حروف جفر ابجد کبیر
        /// </summary>
        /// <param name="Start"></param>
        /// <param name="NextIndex"></param>
        /// <returns></returns>
        public static char GetAbjadKabirIndex(char Start, int NextIndex, bool Nafs)
        {
            // Finds the first occurrence of Start in JafrJame and returns the character NextIndex
            // places later, or NextIndex - 1 places later when Nafs is true. A Start not in the
            // table gives a space, and a step past the end throws.
            for (int i = 0; i < JafrJame.Length; i++)
            {
                if (JafrJame[i] == Start)
                {
                    if (Nafs == true)
                        return JafrJame[i + NextIndex - 1];
                    return JafrJame[i + NextIndex];
                }
            }
            return ' ';
        }

        /// <summary>
        /// گرفتن حروف جفر ابجد کبیر
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="Madkhal"></param>
        /// <returns></returns>
        public static string GetConnectedLetters(string Text, string Madkhal, int Tarh)
        {
            string str = "";
            // Doubling an empty text never reaches the length below.
            if (Text.Length == 0 || Madkhal.Length == 0) return str;
            // Len keeps the original length, which limits the walk below.
            int Len = Text.Length;
            // A Tarh of 0 falls back to 28.
            if (Tarh == 0) Tarh = 28;
            Text = string.Join("", Text, Text);
            // Text is doubled until it holds at least 2 * Tarh characters; a 5-letter text with
            // Tarh 28 goes 10, 20, 40, 80. Because it is also at least twice Len, i + L - 1, which
            // is at most Len + Tarh - 2, always stays inside.
            while (Text.Length < (Tarh * 2))
                Text = string.Join("", Text, Text);
            // Madkhal is repeated until it is at least as long as Text, so Madkhal[i] exists for
            // every i used.
            while (Madkhal.Length < Text.Length)
                Madkhal = string.Join("", Madkhal, Madkhal);
            // Steps through every second letter of the original text.
            for (int i = 0; i < Len; i = i + 2)
            {
                // The text letter and the key letter together give a value that, taken modulo Tarh
                // with 0 read as Tarh, says how far ahead to take a letter: a remainder of 3 at i
                // = 4 takes Text[6].
                int L = (int)AbjadKabir(string.Join("", Text[i].ToString(), Madkhal[i].ToString())) % Tarh;
                if (L == 0) L = Tarh;
                str = string.Join("", str, Text[i + L - 1]);
            }
            return str;
        }

        /// <summary>
        /// گرفتن حروف به شکل مخالف جفر ابجد کبیر
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="Madkhal"></param>
        /// <returns></returns>
        public static string GetNotConnectedLetters(string Text, string Madkhal, int Tarh)
        {
            string str = "";
            // Doubling an empty text never reaches the length below.
            if (Text.Length == 0 || Madkhal.Length == 0) return str;
            // Uses the same length and Tarh setup as GetConnectedLetters, so every pick stays
            // inside the doubled text.
            int Len = Text.Length;
            if (Tarh == 0) Tarh = 28;
            Text = string.Join("", Text, Text);
            while (Text.Length < (Tarh * 2))
                Text = string.Join("", Text, Text);
            while (Madkhal.Length < Text.Length)
                Madkhal = string.Join("", Madkhal, Madkhal);
            // The chain is seeded with the value of Madkhal's second character. Madkhal is at
            // least as long as the doubled text, which has at least two characters, so index 1
            // exists.
            int Previous = (int)AbjadKabir(Madkhal[1].ToString());
            // Steps through every third letter of the original text.
            for (int i = 0; i < Len; i = i + 3)
            {
                // Each jump adds the value of the previous pick, so changing one pick shifts all
                // the later ones.
                int L = ((int)AbjadKabir(Text[i].ToString()) + Previous) % Tarh;
                if (L == 0) L = Tarh;
                Previous = (int)AbjadKabir(Text[i + L - 1].ToString());
                str = string.Join("", str, Text[i + L - 1]);
            }
            return str;
        }

        /// <summary>
        /// بست لغت به ارتفاع حروف
        /// </summary>
        /// <param name="Text1"></param>
        /// <param name="Text2"></param>
        /// <param name="LineCount"></param>
        /// <returns></returns>
        public static string BastLettersHeight(string Text1, string Text2, int LineCount)
        {
            var Result = new StringBuilder();
            Text1 = Text1.RemoveNoAr();
            Text2 = Text2.RemoveNoAr();
            // Both texts must have the same length after RemoveNoAr; otherwise an empty string is
            // returned.
            if (Text1.Length != Text2.Length)
                return "";
            Result.Append(Text1);
            Result.Append(Text2);
            // The table is searched as one string.
            string Abjad = string.Join("", JafrJame);
            // j goes 0, 2, 4 and so on, so a LineCount of 5 gives three new rows.
            for (int j = 0; j < LineCount; j = j + 2)
            {
                string str = "";
                for (int i = 0; i < Text1.Length; i = i + 1)
                {
                    // Index2 is searched from Index1 onward, and the new letter lies the same
                    // distance beyond Index2; positions 3 and 7 give 11. A Text1 letter missing
                    // from the table gives -1, which IndexOf rejects as a start index and throws;
                    // a result past the table's end also throws.
                    int Index1 = Abjad.IndexOf(Text1[i]);
                    int Index2 = Abjad.IndexOf(Text2[i], Index1);
                    str = string.Join("", str, Abjad[Index2 + Index2 - Index1]);
                }
                Result.Append(str);
                // Rows roll forward, so each new row continues the step between the previous two.
                Text1 = Text2;
                Text2 = str;
            }
            // Text1, Text2 and all the rows are appended with no separators.
            return Result.ToString();
        }

        /// <summary>
        /// تکاملی
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string Taraghi(string Text, int len)
        {
            string str = "";
            // t must have at least two letters, and each must be found in AbjadLetters.
            string t = Text.RemoveNoAr();
            // Doubling the 28 letters lets a run of 28 start at any position up to 27 without
            // wrapping by hand.
            var Circle = string.Join("", AbjadLetters);
            Circle = string.Join("", Circle, Circle);
            // Pass i = 0 replaces t's second letter with each of the 28 letters, starting from
            // that letter itself; pass i = 1 does the same for the first letter. Each pass adds 28
            // words of t's length.
            for (int i = 0; i < 2; i = i + 1)
            {
                int Start = 0;
                Start = Circle.IndexOf(t[1 - i]);
                for (int j = Start; j < (Start + 28); j = j + 1)
                {
                    // For i = 0 the word is t[0] + new letter + t from index 2; for i = 1 it is
                    // the new letter + t from index 1.
                    string Word = string.Join("", t.Substring(0, 1 - i), Circle[j].ToString(), t.Substring(2 - i));
                    str = string.Join("", str, Word);
                }
                // The second pass is skipped when the first has already reached len characters;
                // the result is not cut to len.
                if (str.Length >= len)
                    break;
            }
            return str;
        }

        /// <summary>
        /// بسط حروف عربی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastArabic(string Text)
        {
            var Result = new StringBuilder();
            // Names has one entry for each position from 1 to 28 and is indexed by a letter's
            // _AbjadVazie value minus 1.
            string[] Names =
                {"جہ", "حہ", "خہ", "دہ", "ذہ", "رہ", "زہ", "سہ", "شہ", 
                "صہ", "ضہ", "طہ", "ظہ", "عہ", "غہ", "فہ", "قہ", "کہ", 
                "لہ", "مہ", "نہ", "وہ", "یہ", "ویہ", "لہ", "تہ", "ثہ", 
                "لہ"};
            string NamesText = "";
            string ValuesText = "";
            string LettersText = "";
            Text = Text.RemoveNoAr();
            Result.Append(ConvertToViewString(Text));
            int k = 0;
            while (k < Text.Length)
            {
                // A value outside 1 to 28 falls outside Names and throws.
                long Index = AbjadVazie(Text[k].ToString()) - 1;
                long Value = AbjadKabir(Names[Index]);
                NamesText = string.Join("", NamesText, Names[Index], ",");
                ValuesText = string.Join("", ValuesText, Value.ToString(), ",");
                LettersText = string.Join("", LettersText, NumberToAbjadKabir(Value));
                k += 1;
            }
            Result.Append(NamesText.Trim(new Char[] { ',' }));
            Result.Append(ValuesText.Trim(new Char[] { ',' }));
            Result.Append(ConvertToViewString(LettersText));
            // The parts are appended with no separators: the spaced text, the comma-listed names,
            // the comma-listed kabir values of those names, and the spaced letters of those
            // values.
            return Result.ToString();
        }

        /// <summary>
        /// جایگزاری حروف در متن
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="From"></param>
        /// <param name="To"></param>
        /// <returns></returns>
        public static string ReplaceLetterInText(string Text, string From, string To)
        {
            // Maps positionally from From to To. Characters missing from From are dropped rather
            // than kept, and To must be at least as long as From.
            string str = "";
            for (int i = 0; i < Text.Length; i++)
            {
                int Index = From.IndexOf(Text[i]);
                if (Index > -1)
                    str += To[Index];
            }
            return str;
        }

        /// <summary>
        /// جایگزاری حروف در متن
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="Map"></param>
        /// <returns></returns>
        public static string ReplaceLetterInText(string Text, System.Collections.Generic.Dictionary<string, string> Map)
        {
            // Applies the same rule with a map of single-character keys; characters with no key
            // are dropped.
            string str = "";
            for (int i = 0; i < Text.Length; i++)
            {
                if (Map.Keys.Contains(Text[i].ToString()))
                    str += Map[Text[i].ToString()];
            }
            return str;
        }

        /// <summary>
        /// بسط تصاعدی عددی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTasaodAdadi(string Text)
        {
            // Lookup string indexed by a character's position in UtilityStrings.ErabEghagh.
            string Digits = "1320956764368318300313128812341,1987,123451,623,3473,627825,31385316747914,598,28431822781531360,159148212334631761,15741632738493087105709287,12622517053929842342327391052,794,19134631218267,109089878210963232244018828,23,3281745068723640861961045,97290,32488638691398,200,201,202,,203,204,205,206,207,15,208,209,210,21,12,2,1";
            var Lines = new List<string>();
            Text = Text.RemoveNoAr();
            Lines.Add(Text);
            // Three rounds: every character is replaced, through its ErabEghagh position, by the
            // Digits character at that position, and the next round works on that result. A
            // character missing from ErabEghagh gives -1 and throws.
            for (int j = 0; j < 3; j++)
            {
                string str = "";
                for (int i = 0; i < Text.Length; i++)
                {
                    int Index = UtilityStrings.ErabEghagh.IndexOf(Text[i]);
                    str = string.Join("", str, Digits[Index].ToString());
                }
                Lines.Add(str);
                Text = str;
            }
            // A1 is the stripped text and A2 is the second round.
            string A1 = Lines[0];
            string A2 = Lines[2];
            string Mixed = "";
            // Pairs A1[i] with A2[i + 9] for i below Length - 12. A 15-letter text gives pairs (0,
            // 9), (1, 10) and (2, 11), and a text of 12 letters or fewer gives an empty line; the
            // next loop swaps the roles.
            for (int i = 0; i < A1.Length - 12; i++)
            {
                Mixed = string.Join("", Mixed, A1[i].ToString(), A2[i + 9].ToString());
            }
            Lines.Add(Mixed);
            Mixed = "";
            for (int i = 0; i < A2.Length - 12; i++)
            {
                Mixed = string.Join("", Mixed, A2[i].ToString(), A1[i + 9].ToString());
            }
            Lines.Add(Mixed);
            // Returns six lines: the text, the three rounds and the two mixes.
            return string.Join(Environment.NewLine, Lines);
        }
        /// <summary>
        /// بسط حرفی ابجدی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTasaodHarfiAbjad(string Text)
        {
            Text = Text.RemoveNoAr();

            string str1 = "";
            for (int i = 0; i < Text.Length; i = i + 1)
            {
                // Each letter's position in ErabAbjad picks the entry at that position of
                // UtilityStrings.BastTasaodHarfiAbjad; a letter not found gives -1 and throws.
                int Index = UtilityStrings.ErabAbjad.IndexOf(Text[i]);
                str1 += UtilityStrings.BastTasaodHarfiAbjad[Index];
            }
            return str1;
        }
        /// <summary>
        /// بسط حرفی ابطس
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTasaodHarfiAbtas(string Text)
        {
            Text = Text.RemoveNoAr();

            string str1 = "";
            for (int i = 0; i < Text.Length; i = i + 1)
            {
                // Works like BastTasaodHarfiAbjad, but positions come from ErabAbtas and entries
                // from BastTasaodHarfiAbtas.
                int Index = UtilityStrings.ErabAbtas.IndexOf(Text[i]);
                str1 += UtilityStrings.BastTasaodHarfiAbtas[Index];
            }
            return str1;
        }
        /// <summary>
        /// بسط تابعی: هر حرف به جای خود در جدول
        /// </summary>
        private static string BastTasaodTabie(string Text, string Order, string Table)
        {
            // Shared by the two Tabie methods: a letter's position in Order picks the character at
            // that position in Table, and a letter missing from Order throws.
            string str1 = "";
            for (int i = 0; i < Text.Length; i = i + 1)
                str1 += Table[Order.IndexOf(Text[i])];
            return str1;
        }
        /// <summary>
        /// بسط تابعی تنازلی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTabieTanazoli(string Text)
        {
            Text = Text.RemoveNoAr();
            // Uses the same Order as BastTabieTarfi with a different table.
            return BastTasaodTabie(Text, UtilityStrings.ErabAbjad, UtilityStrings.BastTabieDa);
        }
        /// <summary>
        /// بسط تابعی تزایدی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTabieTarfi(string Text)
        {
            Text = Text.RemoveNoAr();
            return BastTasaodTabie(Text, UtilityStrings.ErabAbjad, UtilityStrings.BastTabieBa);
        }
        /// <summary>
        /// بسط مضاعف
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastMozaaf(string Text)
        {
            // A fixed letter-to-letter table with one key for each of the 28 letters, passed to
            // ReplaceListChars. Dictionary.Add throws on a repeated key, so each key may appear
            // only once. The keys use the Arabic ي and ك, which are different code points from the
            // Persian ی and ک in AbjadLetters. Several keys share a value (و, ز and خ all map to
            // ج), so the result cannot be turned back into the text.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "ا");
            Chars.Add("ب", "د");
            Chars.Add("ج", "و");
            Chars.Add("د", "ح");
            Chars.Add("ه", "ي");
            Chars.Add("و", "ج");
            Chars.Add("ز", "ج");
            Chars.Add("ح", "ز");
            Chars.Add("ط", "ز");
            Chars.Add("ي", "ك");
            Chars.Add("ك", "م");
            Chars.Add("ل", "س");
            Chars.Add("م", "ف");
            Chars.Add("ن", "ق");
            Chars.Add("س", "ع");
            Chars.Add("ع", "ي");
            Chars.Add("ف", "س");
            Chars.Add("ص", "ن");
            Chars.Add("ق", "ر");
            Chars.Add("ر", "ت");
            Chars.Add("ش", "خ");
            Chars.Add("ت", "ض");
            Chars.Add("ث", "غ");
            Chars.Add("خ", "ج");
            Chars.Add("ذ", "ح");
            Chars.Add("ض", "ه");
            Chars.Add("ظ", "و");
            Chars.Add("غ", "ي");
            Text = Text.RemoveNoAr();
            return Text.ReplaceListChars(Chars);
        }
        /// <summary>
        /// بسط تغییر وضع ۱
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTaghva1(string Text)
        {
            // Same shape as BastMozaaf with its own targets; ز, ط, ر and ث all map to ت.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "ا");
            Chars.Add("ب", "د");
            Chars.Add("ج", "ط");
            Chars.Add("د", "ز");
            Chars.Add("ه", "ك");
            Chars.Add("و", "م");
            Chars.Add("ز", "ت");
            Chars.Add("ح", "ج");
            Chars.Add("ط", "ت");
            Chars.Add("ي", "ق");
            Chars.Add("ك", "م");
            Chars.Add("ل", "ف");
            Chars.Add("م", "س");
            Chars.Add("ن", "ه");
            Chars.Add("س", "ط");
            Chars.Add("ع", "ب");
            Chars.Add("ف", "ك");
            Chars.Add("ص", "ل");
            Chars.Add("ق", "ه");
            Chars.Add("ر", "ت");
            Chars.Add("ش", "ح");
            Chars.Add("ت", "و");
            Chars.Add("ث", "ت");
            Chars.Add("خ", "ل");
            Chars.Add("ذ", "و");
            Chars.Add("ض", "ل");
            Chars.Add("ظ", "ن");
            Chars.Add("غ", "ع");
            Text = Text.RemoveNoAr();
            return Text.ReplaceListChars(Chars);
        }
        /// <summary>
        /// بسط تغییر وضع ۲
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTaghva2(string Text)
        {
            // Differs from BastTaghva1 in several entries, such as ه → ز and ك → ت.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "ا");
            Chars.Add("ب", "د");
            Chars.Add("ج", "ط");
            Chars.Add("د", "ز");
            Chars.Add("ه", "ز");
            Chars.Add("و", "م");
            Chars.Add("ز", "ت");
            Chars.Add("ح", "ج");
            Chars.Add("ط", "ت");
            Chars.Add("ي", "ق");
            Chars.Add("ك", "ت");
            Chars.Add("ل", "ظ");
            Chars.Add("م", "ب");
            Chars.Add("ن", "ح");
            Chars.Add("س", "ط");
            Chars.Add("ع", "ز");
            Chars.Add("ف", "و");
            Chars.Add("ص", "ل");
            Chars.Add("ق", "ه");
            Chars.Add("ر", "س");
            Chars.Add("ش", "ه");
            Chars.Add("ت", "و");
            Chars.Add("ث", "ت");
            Chars.Add("خ", "ل");
            Chars.Add("ذ", "ه");
            Chars.Add("ض", "ز");
            Chars.Add("ظ", "ز");
            Chars.Add("غ", "ع");
            Text = Text.RemoveNoAr();
            return Text.ReplaceListChars(Chars);
        }
        /// <summary>
        /// بسط تشنیفی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTasnif(string Text)
        {
            // Same shape as BastMozaaf; ا and ب both map to ا.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "ا");
            Chars.Add("ب", "ا");
            Chars.Add("ج", "ب");
            Chars.Add("د", "ب");
            Chars.Add("ه", "د");
            Chars.Add("و", "ه");
            Chars.Add("ز", "و");
            Chars.Add("ح", "د");
            Chars.Add("ط", "ح");
            Chars.Add("ي", "ه");
            Chars.Add("ك", "ي");
            Chars.Add("ل", "و");
            Chars.Add("م", "ك");
            Chars.Add("ن", "ز");
            Chars.Add("س", "ل");
            Chars.Add("ع", "ه");
            Chars.Add("ف", "م");
            Chars.Add("ص", "و");
            Chars.Add("ق", "ن");
            Chars.Add("ر", "ق");
            Chars.Add("ش", "د");
            Chars.Add("ت", "ر");
            Chars.Add("ث", "ج");
            Chars.Add("خ", "ش");
            Chars.Add("ذ", "و");
            Chars.Add("ض", "ت");
            Chars.Add("ظ", "و");
            Chars.Add("غ", "ث");
            Text = Text.RemoveNoAr();
            return Text.ReplaceListChars(Chars);
        }
        /// <summary>
        /// بسط تنقوزی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTanaghoz(string Text)
        {
            // Every entry swaps a pair (ا with ج, ب with د, and so on), so applying the table
            // twice gives the text back.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "ج");
            Chars.Add("ب", "د");
            Chars.Add("ج", "ا");
            Chars.Add("د", "ب");
            Chars.Add("ه", "ز");
            Chars.Add("و", "ح");
            Chars.Add("ز", "ه");
            Chars.Add("ح", "و");
            Chars.Add("ط", "ك");
            Chars.Add("ي", "ل");
            Chars.Add("ك", "ط");
            Chars.Add("ل", "ي");
            Chars.Add("م", "س");
            Chars.Add("ن", "ع");
            Chars.Add("س", "م");
            Chars.Add("ع", "ن");
            Chars.Add("ف", "ق");
            Chars.Add("ص", "ر");
            Chars.Add("ق", "ف");
            Chars.Add("ر", "ص");
            Chars.Add("ش", "ث");
            Chars.Add("ت", "خ");
            Chars.Add("ث", "ش");
            Chars.Add("خ", "ت");
            Chars.Add("ذ", "ظ");
            Chars.Add("ض", "غ");
            Chars.Add("ظ", "ذ");
            Chars.Add("غ", "ض");
            Text = Text.RemoveNoAr();
            string L = Text.ReplaceListChars(Chars);
            // Interleaves the original and mapped letters as t0, m0, t1, m1 and so on, up to the
            // shorter of the two.
            L = CombineText(0, new string[] { Text, L });
            return L;
        }
        /// <summary>
        /// بسط تخفیف
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTakhfif(string Text)
        {
            // Uses the same swap table as BastTanaghoz, returned without interleaving.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "ج");
            Chars.Add("ب", "د");
            Chars.Add("ج", "ا");
            Chars.Add("د", "ب");
            Chars.Add("ه", "ز");
            Chars.Add("و", "ح");
            Chars.Add("ز", "ه");
            Chars.Add("ح", "و");
            Chars.Add("ط", "ك");
            Chars.Add("ي", "ل");
            Chars.Add("ك", "ط");
            Chars.Add("ل", "ي");
            Chars.Add("م", "س");
            Chars.Add("ن", "ع");
            Chars.Add("س", "م");
            Chars.Add("ع", "ن");
            Chars.Add("ف", "ق");
            Chars.Add("ص", "ر");
            Chars.Add("ق", "ف");
            Chars.Add("ر", "ص");
            Chars.Add("ش", "ث");
            Chars.Add("ت", "خ");
            Chars.Add("ث", "ش");
            Chars.Add("خ", "ت");
            Chars.Add("ذ", "ظ");
            Chars.Add("ض", "غ");
            Chars.Add("ظ", "ذ");
            Chars.Add("غ", "ض");
            Text = Text.RemoveNoAr();
            return Text.ReplaceListChars(Chars);
        }
        /// <summary>
        /// بسط تنوین
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTanvir(string Text)
        {
            // Exactly 14 of the 28 letters map to themselves; among the changed ones, ب → ا and ج
            // → د.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "ا");
            Chars.Add("ب", "ا");
            Chars.Add("ج", "د");
            Chars.Add("د", "ح");
            Chars.Add("ه", "ه");
            Chars.Add("و", "ط");
            Chars.Add("ز", "ي");
            Chars.Add("ح", "ح");
            Chars.Add("ط", "ط");
            Chars.Add("ي", "ي");
            Chars.Add("ك", "ك");
            Chars.Add("ل", "ل");
            Chars.Add("م", "م");
            Chars.Add("ن", "ن");
            Chars.Add("س", "س");
            Chars.Add("ع", "ع");
            Chars.Add("ف", "ك");
            Chars.Add("ص", "ص");
            Chars.Add("ق", "ق");
            Chars.Add("ر", "ر");
            Chars.Add("ش", "ل");
            Chars.Add("ت", "م");
            Chars.Add("ث", "ن");
            Chars.Add("خ", "س");
            Chars.Add("ذ", "ع");
            Chars.Add("ض", "ص");
            Chars.Add("ظ", "ق");
            Chars.Add("غ", "ر");
            Text = Text.RemoveNoAr();
            return Text.ReplaceListChars(Chars);
        }
        /// <summary>
        /// بسط تعدیل
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTadil(string Text)
        {
            // Most entries swap adjacent letters in pairs (ا and ب, ج and د). The ه, و, ز, ح run
            // does not, so applying the table twice does not always restore the text.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "ب");
            Chars.Add("ب", "ا");
            Chars.Add("ج", "د");
            Chars.Add("د", "ج");
            Chars.Add("ه", "و");
            Chars.Add("و", "ز");
            Chars.Add("ز", "ح");
            Chars.Add("ح", "ز");
            Chars.Add("ط", "ي");
            Chars.Add("ي", "ط");
            Chars.Add("ك", "ل");
            Chars.Add("ل", "ك");
            Chars.Add("م", "ن");
            Chars.Add("ن", "م");
            Chars.Add("س", "ع");
            Chars.Add("ع", "س");
            Chars.Add("ف", "ص");
            Chars.Add("ص", "ف");
            Chars.Add("ق", "ر");
            Chars.Add("ر", "ق");
            Chars.Add("ش", "ت");
            Chars.Add("ت", "ش");
            Chars.Add("ث", "خ");
            Chars.Add("خ", "ث");
            Chars.Add("ذ", "ض");
            Chars.Add("ض", "ذ");
            Chars.Add("ظ", "غ");
            Chars.Add("غ", "ظ");
            Text = Text.RemoveNoAr();
            return Text.ReplaceListChars(Chars);
        }
        /// <summary>
        /// بسط تزلیم
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTazlim(string Text)
        {
            // 14 letters map to themselves, and each of the other 14 maps onto one of those, so a
            // second pass changes nothing.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "ب");
            Chars.Add("ب", "ب");
            Chars.Add("ج", "ج");
            Chars.Add("د", "د");
            Chars.Add("ه", "ج");
            Chars.Add("و", "و");
            Chars.Add("ز", "ز");
            Chars.Add("ح", "د");
            Chars.Add("ط", "و");
            Chars.Add("ي", "ز");
            Chars.Add("ك", "ف");
            Chars.Add("ل", "ش");
            Chars.Add("م", "ت");
            Chars.Add("ن", "ث");
            Chars.Add("س", "خ");
            Chars.Add("ع", "ذ");
            Chars.Add("ف", "ف");
            Chars.Add("ص", "ض");
            Chars.Add("ق", "ظ");
            Chars.Add("ر", "غ");
            Chars.Add("ش", "ش");
            Chars.Add("ت", "ت");
            Chars.Add("ث", "ث");
            Chars.Add("خ", "خ");
            Chars.Add("ذ", "ذ");
            Chars.Add("ض", "ض");
            Chars.Add("ظ", "ظ");
            Chars.Add("غ", "غ");
            Text = Text.RemoveNoAr();
            return Text.ReplaceListChars(Chars);
        }
        /// <summary>
        /// بسط تسلسل اربعه
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastEtesalAbtas(string Text)
        {
            // Same shape as BastMozaaf; ا, د, و, ز, ر and ذ keep their own letter.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "ا");
            Chars.Add("ب", "ن");
            Chars.Add("ج", "و");
            Chars.Add("د", "د");
            Chars.Add("ه", "د");
            Chars.Add("و", "و");
            Chars.Add("ز", "ز");
            Chars.Add("ح", "ي");
            Chars.Add("ط", "ز");
            Chars.Add("ي", "ج");
            Chars.Add("ك", "ف");
            Chars.Add("ل", "फ");
            Chars.Add("م", "ब");
            Chars.Add("ن", "ब");
            Chars.Add("س", "द");
            Chars.Add("ع", "ण");
            Chars.Add("ف", "क");
            Chars.Add("ص", "छ");
            Chars.Add("ق", "घ");
            Chars.Add("ر", "ر");
            Chars.Add("ش", "व");
            Chars.Add("ت", "ग");
            Chars.Add("ث", "ग");
            Chars.Add("خ", "थ");
            Chars.Add("ذ", "ذ");
            Chars.Add("ض", "क");
            Chars.Add("ظ", "ज");
            Chars.Add("غ", "झ");
            Text = Text.RemoveNoAr();
            return Text.ReplaceListChars(Chars);
        }
        /// <summary>
        /// بسط تسلسل ابجد
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastEtesalAbjad(string Text)
        {
            // No key maps to itself in this table, and م, ت, ث, خ and ذ all share one target.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "अ");
            Chars.Add("ب", "आ");
            Chars.Add("ج", "इ");
            Chars.Add("د", "ई");
            Chars.Add("ه", "उ");
            Chars.Add("و", "ऊ");
            Chars.Add("ز", "ऋ");
            Chars.Add("ح", "ए");
            Chars.Add("ط", "ऐ");
            Chars.Add("ي", "ओ");
            Chars.Add("ك", "औ");
            Chars.Add("ل", "फ");
            Chars.Add("م", "ब");
            Chars.Add("ن", "त");
            Chars.Add("س", "न");
            Chars.Add("ع", "त");
            Chars.Add("ف", "प");
            Chars.Add("ص", "क");
            Chars.Add("ق", "ंँ");
            Chars.Add("ر", "ग");
            Chars.Add("ش", "म");
            Chars.Add("ت", "ब");
            Chars.Add("ث", "ब");
            Chars.Add("خ", "ब");
            Chars.Add("ذ", "ब");
            Chars.Add("ض", "च");
            Chars.Add("ظ", "त");
            Chars.Add("غ", "य");
            Text = Text.RemoveNoAr();
            return Text.ReplaceListChars(Chars);
        }
        /// <summary>
        /// بسط تشابه
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTashaboh(string Text)
        {
            // 13 letters map to themselves, and خ and ذ swap.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "ا");
            Chars.Add("ب", "ग");
            Chars.Add("ج", "ي");
            Chars.Add("د", "ق");
            Chars.Add("ه", "ه");
            Chars.Add("و", "و");
            Chars.Add("ز", "ز");
            Chars.Add("ح", "ه");
            Chars.Add("ط", "خ");
            Chars.Add("ي", "ي");
            Chars.Add("ك", "ك");
            Chars.Add("ل", "ل");
            Chars.Add("م", "م");
            Chars.Add("ن", "ن");
            Chars.Add("س", "س");
            Chars.Add("ع", "ع");
            Chars.Add("ف", "ف");
            Chars.Add("ص", "ظ");
            Chars.Add("ق", "ق");
            Chars.Add("ر", "ف");
            Chars.Add("ش", "غ");
            Chars.Add("ت", "ش");
            Chars.Add("ث", "ر");
            Chars.Add("خ", "ذ");
            Chars.Add("ذ", "خ");
            Chars.Add("ض", "ث");
            Chars.Add("ظ", "ت");
            Chars.Add("غ", "ث");
            Text = Text.RemoveNoAr();
            return Text.ReplaceListChars(Chars);
        }
        /// <summary>
        /// بسط تفاوت
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTavakhi(string Text)
        {
            // Most changed letters swap in pairs (ج and ح, د and ذ, ر and ز, س and ش), while ب and
            // خ map one way only, to ش and و.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "ا");
            Chars.Add("ب", "ش");
            Chars.Add("ج", "ح");
            Chars.Add("د", "ذ");
            Chars.Add("ه", "ه");
            Chars.Add("و", "و");
            Chars.Add("ز", "ر");
            Chars.Add("ح", "ج");
            Chars.Add("ط", "ظ");
            Chars.Add("ي", "ي");
            Chars.Add("ك", "ك");
            Chars.Add("ل", "ل");
            Chars.Add("م", "م");
            Chars.Add("ن", "ن");
            Chars.Add("س", "ش");
            Chars.Add("ع", "غ");
            Chars.Add("ف", "ف");
            Chars.Add("ص", "ض");
            Chars.Add("ق", "ق");
            Chars.Add("ر", "ز");
            Chars.Add("ش", "س");
            Chars.Add("ت", "ث");
            Chars.Add("ث", "ت");
            Chars.Add("خ", "و");
            Chars.Add("ذ", "د");
            Chars.Add("ض", "ص");
            Chars.Add("ظ", "ط");
            Chars.Add("غ", "ع");
            Text = Text.RemoveNoAr();
            return Text.ReplaceListChars(Chars);
        }
        /// <summary>
        /// بستح تدویر 
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTadvir(string Text, int Circle)
        {
            Text = Text.RemoveNoAr();
            // Circle selects one of four arrangements; a value outside 0 to 3 throws.
            var Circles = new string[4];
            Circles[0] = UtilityStrings.ErabAtjkh;
            Circles[1] = UtilityStrings.BastCircleEtjkh;
            Circles[2] = UtilityStrings.ErabAtfaz;
            Circles[3] = UtilityStrings.BastCircleEtfaz;
            string CircleLetters = Circles[Circle];

            var str1 = new StringBuilder();

            // Produces two rows, j = 0 and j = 2: each letter is replaced by the one j places
            // further along CircleLetters, so a letter at position 5 gives position 5 and then 7.
            // A letter missing from CircleLetters gives -1, which throws in the j = 0 row, and a
            // letter too near the end for the shift also throws.
            for (int j = 0; j < 4; j = j + 2)
            {
                string str = "";
                for (int i = 0; i < Text.Length; i = i + 1)
                {
                    int Index = CircleLetters.IndexOf(Text[i]) + j;
                    str += CircleLetters[Index].ToString();
                }
                str1.Append(str);
            }
            // The rows are appended with no separator.
            return str1.ToString();
        }
        /// <summary>
        /// بسط متن رهی ابجدی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastRohi(string Text)
        {
            // Same shape as BastMozaaf; ج, م and ت keep their own letter.
            var Chars = new Dictionary<string, string>();
            Chars.Add("ا", "ط");
            Chars.Add("ب", "و");
            Chars.Add("ج", "ج");
            Chars.Add("د", "ح");
            Chars.Add("ه", "ك");
            Chars.Add("و", "م");
            Chars.Add("ز", "ي");
            Chars.Add("ح", "ص");
            Chars.Add("ط", "و");
            Chars.Add("ي", "ه");
            Chars.Add("ك", "و");
            Chars.Add("ل", "ر");
            Chars.Add("م", "م");
            Chars.Add("ن", "ذ");
            Chars.Add("س", "ظ");
            Chars.Add("ع", "ش");
            Chars.Add("ف", "غ");
            Chars.Add("ص", "ض");
            Chars.Add("ق", "س");
            Chars.Add("ر", "ث");
            Chars.Add("ش", "خ");
            Chars.Add("ت", "ت");
            Chars.Add("ث", "ج");
            Chars.Add("خ", "ن");
            Chars.Add("ذ", "س");
            Chars.Add("ض", "ز");
            Chars.Add("ظ", "ز");
            Chars.Add("غ", "ع");
            Text = Text.RemoveNoAr();
            return Text.ReplaceListChars(Chars);
        }
        /// <summary>
        /// بسط ادادی تراوس سته
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastAdadiTrouhSeteh(string Text)
        {
            // Uses the same number-or-text rule as JSSK.
            long Value = 0;
            if (!long.TryParse(Text, out Value))
                Value = AbjadKabir(Text);
            string str1 = "";
            // Divides the value by 1 to 7 with integer division and writes each quotient as
            // letters; 786 gives 786, 393, 262, 196, 157, 131 and 112.
            for (int i = 1; i < 8; i++)
            {
                long Part = Value / i;
                if (Part == 0 && i <= Value) Part = i;
                str1 = string.Join("", str1, NumberToAbjadKabir(Part));
            }
            return str1;
        }
        /// <summary>
        /// تجمیع کبیر
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTajmieKabir(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            // Letters go in pairs (0,1), (2,3) and so on; an odd last letter pairs with the first,
            // so 5 letters give pairs (0,1), (2,3) and (4,0).
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                // The pair's kabir values are added, and the sum is written as letters.
                long Value = AbjadKabir(Text[i].ToString()) + AbjadKabir(Next);
                Result = string.Join("", Result, NumberToAbjadKabir(Value));
            }
            return Result;
        }
        /// <summary>
        /// تجمیع کبیر تاده سه
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTajmieKabirTarh28(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                long Value = AbjadKabir(Text[i].ToString()) + AbjadKabir(Next);
                // The sum is reduced to 1..28, with 0 read as 28: 60 gives 4 and 56 gives 28.
                // _AbjadVazie.NumberToString then turns the result into text.
                Value = Value % 28;
                if (Value == 0) Value = 28;
                Result += _AbjadVazie.NumberToString((int)Value);
            }
            return Result;
        }
        /// <summary>
        /// تجمیع کبیر ابجد وزی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTajmieKabirVazie(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                // Same as BastTajmieKabirTarh28, but with vazie values.
                long Value = AbjadVazie(Text[i].ToString()) + AbjadVazie(Next);
                Value = Value % 28;
                if (Value == 0) Value = 28;
                Result += _AbjadVazie.NumberToString((int)Value);
            }
            return Result;
        }
        /// <summary>
        /// تضریب کبیر
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTazribKabir(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                // Uses the product instead of the sum, computed in long, and writes it in full
                // with NumberToAbjadKabir.
                long Value = AbjadKabir(Text[i].ToString()) * AbjadKabir(Next);
                Result = string.Join("", Result, NumberToAbjadKabir(Value));
            }
            return Result;
        }
        /// <summary>
        /// تضریب کبیر ٢۸
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTazribKabirTarh28(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                long Value = AbjadKabir(Text[i].ToString()) * AbjadKabir(Next);
                // The product is reduced to 1..28 as in BastTajmieKabirTarh28.
                Value = Value % 28;
                if (Value == 0) Value = 28;
                Result += _AbjadVazie.NumberToString((int)Value);
            }
            return Result;
        }
        /// <summary>
        /// تضریب کبیر ابجد وزی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTazribKabirVazie(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                // Same reduction, with the product of vazie values.
                long Value = AbjadVazie(Text[i].ToString()) * AbjadVazie(Next);
                Value = Value % 28;
                if (Value == 0) Value = 28;
                Result += _AbjadVazie.NumberToString((int)Value);
            }
            return Result;
        }
        /// <summary>
        /// تضریب ترتیبی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTazribTartibi(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                // The product of vazie values is written in full with NumberToAbjadKabir.
                long Value = AbjadVazie(Text[i].ToString()) * AbjadVazie(Next);
                Result = string.Join("", Result, NumberToAbjadKabir(Value));
            }
            return Result;
        }
        /// <summary>
        /// تضریب ترتیبی جفر جامع
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTazribTartibiJafrJame(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                long Value = AbjadVazie(Text[i].ToString()) * AbjadVazie(Next);
                // JSSK reduces the letters and only its first letter is kept. That letter comes
                // from JSSK's L1, which is 1 to 4, so each pair adds one of the first four
                // AbjadLetters.
                Result = string.Join("", Result, JSSK(NumberToAbjadKabir(Value)).Substring(0, 1));
            }
            return Result;
        }
        /// <summary>
        /// تجمیع ترتیبی
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTajmieTartibi(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                // The sum of vazie values is written in full with NumberToAbjadKabir.
                long Value = AbjadVazie(Text[i].ToString()) + AbjadVazie(Next);
                Result = string.Join("", Result, NumberToAbjadKabir(Value));
            }
            return Result;
        }
        /// <summary>
        /// تجمیع ترتیبی جفر جامع
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTajmieTartibiJafrJame(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                long Value = AbjadVazie(Text[i].ToString()) + AbjadVazie(Next);
                // Sum version of BastTazribTartibiJafrJame; the same first-letter rule holds.
                Result = string.Join("", Result, JSSK(NumberToAbjadKabir(Value)).Substring(0, 1));
            }
            return Result;
        }
        /// <summary>
        /// تجمیع کبیر جفر جامع
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTajmieKabirJafrJame(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                long Value = AbjadKabir(Text[i].ToString()) + AbjadKabir(Next);
                // Kabir sum version; the same first-letter rule holds.
                Result = string.Join("", Result, JSSK(NumberToAbjadKabir(Value)).Substring(0, 1));
            }
            return Result;
        }
        /// <summary>
        /// تجمیع کبیر تاده سه جفر جامع
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTajmieKabirTarh28JafrJame(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                long Value = AbjadKabir(Text[i].ToString()) + AbjadKabir(Next);
                Value = Value % 28;
                if (Value == 0) Value = 28;
                // JSSK here receives the NumberToString text for a value from 1 to 28, and its
                // first letter is kept.
                Result += JSSK(_AbjadVazie.NumberToString((int)Value)).Substring(0, 1);
            }
            return Result;
        }
        /// <summary>
        /// تجمیع کبیر ابجد وزی جفر جامع
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTajmieKabirVazieJafrJame(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                long Value = AbjadVazie(Text[i].ToString()) + AbjadVazie(Next);
                Value = Value % 28;
                if (Value == 0) Value = 28;
                // Same as BastTajmieKabirTarh28JafrJame, but with vazie values.
                Result += JSSK(_AbjadVazie.NumberToString((int)Value)).Substring(0, 1);
            }
            return Result;
        }
        /// <summary>
        /// تضریب کبیر جفر جامع
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTazribKabirJafrJame(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                long Value = AbjadKabir(Text[i].ToString()) * AbjadKabir(Next);
                // Kabir product version; the same first-letter rule holds.
                Result = string.Join("", Result, JSSK(NumberToAbjadKabir(Value)).Substring(0, 1));
            }
            return Result;
        }
        /// <summary>
        /// تضریب کبیر تاده سه جفر جامع
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTazribKabirTarh28JafrJame(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                long Value = AbjadKabir(Text[i].ToString()) * AbjadKabir(Next);
                Value = Value % 28;
                if (Value == 0) Value = 28;
                // The product is reduced to 1..28 before NumberToString and JSSK.
                Result += JSSK(_AbjadVazie.NumberToString((int)Value)).Substring(0, 1);
            }
            return Result;
        }
        /// <summary>
        /// تضریب کبیر ابجد وزی جفر جامع
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTazribKabirVazieJafrJame(string Text)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                string Next = "";
                if (i == Text.Length - 1)
                    Next = Text[0].ToString();
                else
                    Next = Text[i + 1].ToString();
                long Value = AbjadVazie(Text[i].ToString()) * AbjadVazie(Next);
                Value = Value % 28;
                if (Value == 0) Value = 28;
                // Vazie product version of the line above.
                Result += JSSK(_AbjadVazie.NumberToString((int)Value)).Substring(0, 1);
            }
            return Result;
        }
        /// <summary>
        /// ضریب ابجد وزی
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="Multi"></param>
        /// <returns></returns>
        public static string BastZaribAbjadVaziJafrJame(string Text, double Multi)
        {
            string Result = "";
            Text = Text.RemoveNoAr();
            // Only letters at even positions are used, each read alone with no pairing.
            for (int i = 0; i < Text.Length; i = i + 2)
            {
                // Math.Round with 0 digits rounds halves to the even number: a value of 5 with
                // Multi 1.5 gives 7.5 → 8, and a value of 3 gives 4.5 → 4.
                int Value = (int)Math.Round(AbjadVazie(Text[i].ToString()) * Multi, 0);
                Value = Value % 28;
                if (Value == 0) Value = 28;
                Result += JSSK(_AbjadVazie.NumberToString(Value)).Substring(0, 1);
            }
            return Result;
        }

        /// <summary>
        /// بسط تولد
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastTavaleh(string Text)
        {
            var Result = new StringBuilder();
            Text = Text.RemoveNoAr();
            // Texts under three letters are returned as they are.
            if (Text.Length < 3) //---------بسط تولد تنها یک حرف
                return Text;
            string T = "";
            // T starts empty so the loop is entered; after that it holds the latest arrangement
            // until it matches the text again.
            while (T != Text)
            {
                if (string.IsNullOrEmpty(T))
                    T = Text;
                // The last letter moves to the front of the rest: "abcd" gives dabc, cdab, bcda
                // and abcd, and all four, including the final return to the text, are appended.
                T = string.Join("", T.Substring(T.Length - 1, 1), T.Substring(0, 1), T.Substring(1, T.Length - 2));
                Result.Append(T);
            }
            return Result.ToString();
        }

        /// <summary>
        /// بسط متن تولد آوان
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastAvan(string Text)
        {
            var Result = new StringBuilder();
            Text = Text.RemoveNoAr();
            if (Text.Length < 3) //---------بسط تولد تنها یک حرف
                return Text;
            string T = "";
            while (T != Text)
            {
                if (string.IsNullOrEmpty(T))
                    T = Text;
                // The first letter stays and the last moves into second place: "abcd" gives adbc,
                // acdb and abcd.
                T = string.Join("", T.Substring(0, 1), T.Substring(T.Length - 1, 1), T.Substring(1, T.Length - 2));
                Result.Append(T);
            }
            return Result.ToString();
        }

        /// <summary>
        /// بسط متن تولد اکران
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastEqran(string Text)
        {
            var Result = new StringBuilder();
            Text = Text.RemoveNoAr();
            if (Text.Length < 3) //---------بسط تولد تنها یک حرف
                return Text;
            string T = "";
            while (T != Text)
            {
                if (string.IsNullOrEmpty(T))
                    T = Text;
                // The last letter moves to the front, the same rotation that BastTavaleh builds.
                T = string.Join("", T.Substring(T.Length - 1, 1), T.Substring(0, T.Length - 1));
                Result.Append(T);
            }
            return Result.ToString();
        }
        /// <summary>
        /// بسط م تولد اکران
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string BastEqran2(string Text)
        {
            var Result = new StringBuilder();
            Text = Text.RemoveNoAr();
            if (Text.Length < 3) //---------بسط تولد تنها یک حرف
                return Text;
            string T = "";
            while (T != Text)
            {
                if (string.IsNullOrEmpty(T))
                    T = Text;
                // Builds second-to-last, first, last, then letters 1 to Length - 3, so "abcde"
                // gives daebc. Each step is a fixed reordering of positions, so T comes back to
                // the text after a finite number of steps, and can come back sooner if letters
                // repeat.
                T = (T.Substring(T.Length - 2, 1) + T.Substring(0, 1) + T.Substring(T.Length - 1, 1) + T.Substring(1, T.Length - 3));
                Result.Append(T);
            }
            return Result.ToString();
        }
        /// <summary>
        /// تملیکات
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string BastTamlik(string Text, int num)
        {
            var Result = new StringBuilder();
            Text = Text.RemoveNoAr();
            // A text shorter than num is returned as it is.
            if (Text.Length < num) //---------بسط تولد تنها یک حرف
                return Text;
            string T = "";
            while (T != Text)
            {
                if (string.IsNullOrEmpty(T))
                    T = Text;
                // The last num letters move to the front: "abcde" with num 2 gives deabc, bcdea,
                // eabcd, cdeab and abcde. A num of 0 leaves the text unchanged after one pass, and
                // it is returned once.
                T = string.Join("", T.Substring(T.Length - num, num), T.Substring(0, T.Length - num));
                Result.Append(T);
            }
            return Result.ToString();
        }
        /// <summary>
        /// تملیکات ازدیاد عدد  از کدام طرف آخری یا اولی
        /// </summary>
        /// <param name="Text">متن برای محاسبه</param>
        /// <param name="num">تعداد کارکتر برای حرکت دادن</param>
        /// <param name="Reverse">از طرف آخر باز از ابتدا</param>
        /// <returns></returns>
        public static string BastTamlikAddad(string Text, int num, bool Reverse)
        {
            var Result = new StringBuilder();
            Text = Text.RemoveNoAr();
            if (Text.Length < num)
                return Text;
            string T = "";
            while (T != Text)
            {
                if (string.IsNullOrEmpty(T))
                    T = Text;
                string Moved = "";
                string Rest = T;
                // Moved takes letters alternately from both ends of Rest until it holds num
                // letters, and Reverse starts at the end. "abcdef" with num 3 gives afb + cde =
                // afbcde, or with Reverse, fae + bcd = faebcd.
                while (Moved.Length < num)
                {

                    if (Reverse == true)
                    {
                        Moved = string.Join("", Moved, Rest.Substring(Rest.Length - 1, 1));
                        Rest = Rest.Substring(0, Rest.Length - 1);
                        if (Moved.Length < num)
                        {
                            Moved = string.Join("", Moved, Rest.Substring(0, 1));
                            Rest = Rest.Substring(1);
                        }
                    }
                    else
                    {
                        Moved = string.Join("", Moved, Rest.Substring(0, 1));
                        Rest = Rest.Substring(1);
                        if (Moved.Length < num)
                        {
                            Moved = string.Join("", Moved, Rest.Substring(Rest.Length - 1, 1));
                            Rest = Rest.Substring(0, Rest.Length - 1);
                        }
                    }

                }
                T = string.Join("", Moved, Rest);
                Result.Append(T);
                // Stops as soon as an arrangement equals the text, which also ends a num of 0
                // after one pass.
                if (T == Text)
                    break;
            }
            return Result.ToString();
        }

        /// <summary>
        /// محاسبه وارق میانگین حسابی اخترتیب حروف ابجد کبیر
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string AwraqMeanTartibyAbjadKabir(string text)
        {
            // Lists the text and each arrangement produced by repeatedly reading first, last,
            // second, second-to-last and so on, until the arrangement comes back to the text.
            text = text.RemoveNoAr();
            string txt = text;
            var lstList = new List<string>(); //---لیست برای ایجاد میانگین
            lstList.Add(text);
            while (txt != "")
            {
                string str = "";
                while (!string.IsNullOrEmpty(txt))
                {
                    if (txt.Length > 1)
                    {
                        // "abcde" reads a, e, b, d, c into aebdc; that gives acedb, which gives
                        // abcde and ends the walk.
                        str = string.Join("", str, txt[0].ToString(), txt[txt.Length - 1].ToString());
                        txt = txt.Substring(1, txt.Length - 2);
                    }
                    else
                    {
                        str = string.Join("", str, txt);
                        txt = "";
                    }
                }

                // Contains keeps repeats out, and the text itself was added first, so the closing
                // arrangement is not listed twice.
                if (!lstList.Contains(str)) lstList.Add(str);
                // When str equals the text, txt stays empty and the outer loop ends. An empty text
                // never enters the loop, and a one-letter text stops after one pass.
                if (str != text)
                    txt = str; //---جایگزاری
            }
            // Returns one line per arrangement, so abcde gives three lines.
            return string.Join(Environment.NewLine, lstList.ToArray());
        }
    }
}
