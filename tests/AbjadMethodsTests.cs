using Xunit;

namespace Abjad4.Tests
{
    public class AbjadMethodsTests
    {
        [Fact]
        public void AbjadKabirValuesTheTraditionalLetters()
        {
            var kabir = new AbjadKabir.Abjad();
            Assert.Equal(110, kabir.WordToValue("علی"));
            Assert.Equal(92, kabir.WordToValue("محمد"));
            Assert.Equal(1000, kabir.WordToValue("غ"));
            // Variants count as the letter they stand for; other characters count nothing.
            Assert.Equal(kabir.WordToValue("اکی"), kabir.WordToValue("آكي 1!"));
            Assert.Equal("ق", kabir.GetAbjadKabirLetter(100));
            Assert.Equal("", kabir.GetAbjadKabirLetter(0));
        }

        [Fact]
        public void AbjadVazieValuesALettersPlaceInTheAbjadOrder()
        {
            var vazie = new AbjadVazie.Abjad();
            Assert.Equal(16 + 12 + 10, vazie.WordToValue("علی"));
            Assert.Equal(28, vazie.Calc("غ"));
            Assert.Equal("ک", vazie.NumberToString(11));
        }

        [Fact]
        public void DotCounterCountsTheDots()
        {
            var dots = new DotCounter.Abjad();
            Assert.Equal(0, dots.WordToValue("محمد"));
            Assert.Equal(1 + 3 + 2, dots.WordToValue("نشت"));
            Assert.Equal(3, dots.WordToValue("پ"));
        }

        [Fact]
        public void RemoveTashdidDropsTheShadda()
        {
            var kabir = new AbjadKabir.Abjad();
            Assert.Equal("محمد", kabir.RemoveTashdid("محمّد"));
        }
    }
}
