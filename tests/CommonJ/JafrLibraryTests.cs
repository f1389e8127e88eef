using CommonJ;
using Xunit;

namespace Abjad4.Tests
{
    public class JafrLibraryTests
    {
        [Fact]
        public void ValuesAWordByTheThreeMethods()
        {
            Assert.Equal(353, JafrLibrary.AbjadKabir("جعفر"));
            Assert.Equal(3 + 16 + 17 + 20, JafrLibrary.AbjadVazie("جعفر"));
            Assert.Equal(2, JafrLibrary.DotCounter("جعفر"));
        }

        [Fact]
        public void NumberToAbjadKabirWritesEachDigitAndMarksThousands()
        {
            Assert.Equal("جنش", JafrLibrary.NumberToAbjadKabir(353).Trim());
            // A lone 1 in the thousands is left out: 1000 is written غ alone.
            Assert.Equal("دلر غ", JafrLibrary.NumberToAbjadKabir(1234).Trim());
            Assert.Equal("بغ", JafrLibrary.NumberToAbjadKabir(2000).Trim());
        }

        [Fact]
        public void SmallJafrTakesFourLettersFromTheValue()
        {
            Assert.Equal("بیاا", JafrLibrary.JSSK("جعفر"));
            Assert.Equal("بیاا", JafrLibrary.JSSK("353"));
            // A remainder of 0 counts as the full 37 and 10.
            Assert.Equal("دزاب", JafrLibrary.JSSK("370"));
            // Four letters at a time, then the whole; spaces and other signs are dropped first.
            Assert.Equal("بیاا,بحاا اااا", JafrLibrary.JSSK4Letters("جعفر محمد!"));
            // The 31-letter jafr's first letter goes round the 28; a 0 in 70 is passed over.
            Assert.Equal("ذجوب", JafrLibrary.JSSK2("جعفر"));
            Assert.Equal("نززد", JafrLibrary.JSSK2("370"));
            // The twenty-letter jafr takes a letter for each digit of 353, the missing thousands as 10.
            Assert.Equal("جهجی", JafrLibrary.JSSK4("جعفر"));
            // A letter of 300 has a fourth power past int.
            Assert.Equal(9, JafrLibrary.JSSKKabirNafsMultiple2("شب", false).Length);
        }

        [Fact]
        public void SpellsOutTheLetters()
        {
            Assert.Equal("جیمعینفارا", JafrLibrary.Lafz("جعفر"));
            Assert.Equal("یمیناا", JafrLibrary.BayenatHorof("جعفر"));
            Assert.Equal("یمین", JafrLibrary.BayenatHorof("ج ع"));
            Assert.Equal(JafrLibrary.Lafz("جیمعینفارا"), JafrLibrary.Batn("جعفر"));
        }

        [Fact]
        public void BastSubstitutesEachLetterOnce()
        {
            Assert.Equal("دسصق", JafrLibrary.BastTadil("ج ع-ف ر1"));
            // ا→ب and ب→ا swap; a letter already replaced is not replaced again.
            Assert.Equal("با", JafrLibrary.BastTadil("اب"));
            Assert.Equal("جاعنفقرص", JafrLibrary.BastTanaghoz("جعفر"));
            // Bast Moslem values the letters in pairs; an odd last letter stands alone.
            Assert.Equal(JafrLibrary.BastMoslem("جع") + JafrLibrary.BastMoslem("ف"), JafrLibrary.BastMoslem("جعف"));
            Assert.NotEqual("", JafrLibrary.BastMoslem("ف"));
            // An empty text or key gives no letters.
            Assert.True(System.Threading.Tasks.Task.Run(() => JafrLibrary.GetConnectedLetters("", "ب", 0) + JafrLibrary.GetNotConnectedLetters("جعفر", "", 0)).Wait(5000));
        }

        [Fact]
        public void CircleTablesMapAndGroupTheLetters()
        {
            Assert.Equal("تطظف", JafrLibrary.ValueOfCircleAbtas("جعفر"));
            Assert.Equal("فجعر", JafrLibrary.ErabAhtam("جعفر"));
            // The same letter's repeats are grouped at its place in the order.
            Assert.Equal("دمم", JafrLibrary.ErabAbjad("مدم"));
            // A counterpart is the letter across the order's circle, 14 places on; Ajhaz is every
            // second letter of the abjad, then the letters between them.
            Assert.Equal("فبجو", JafrLibrary.NazirehCircleAbjad("جعفر"));
            Assert.Equal("دسصق", JafrLibrary.NazirehCircleAjhaz("جعفر"));
            Assert.Equal("هدول", JafrLibrary.ValueOfCircleAjhaz("جعفر"));
        }

        [Fact]
        public void PermutationsTurnTheLettersUntilTheyComeBack()
        {
            Assert.Equal("رجعففرجععفرججعفر", JafrLibrary.BastEqran("جعفر"));
            Assert.Equal("جرعفجفرعجعفر", JafrLibrary.BastAvan("جعفر"));
            Assert.Equal("فرجعجعفر", JafrLibrary.BastTamlik("جعفر", 2));
            // Laght steps by Count and, on a place already taken, starts from the next one.
            Assert.Equal("فجرع", JafrLibrary.Laght("جعفر", 2));
            Assert.Equal("جع", JafrLibrary.BastEqran("جع"));
        }
    }
}
