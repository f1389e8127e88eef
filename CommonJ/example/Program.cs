using System;
using System.Text;
using CommonJ;

namespace CommonJExample
{
    static class Program
    {
        static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            string Word = args.Length > 0 ? args[0] : "جعفر";

            Console.WriteLine("Word:                  " + Word);
            Console.WriteLine("Abjad Kabir:           " + JafrLibrary.AbjadKabir(Word));
            Console.WriteLine("Abjad Vazie:           " + JafrLibrary.AbjadVazie(Word));
            Console.WriteLine("Dots:                  " + JafrLibrary.DotCounter(Word));
            Console.WriteLine("Small Jafr (JSSK):     " + JafrLibrary.JSSK(Word));
            Console.WriteLine("Letter names (Lafz):   " + JafrLibrary.Lafz(Word));
            Console.WriteLine("Bayenat:               " + JafrLibrary.BayenatHorof(Word));
            Console.WriteLine("Bast Tadil:            " + JafrLibrary.BastTadil(Word));
            Console.WriteLine("Circle Abjad->Abtas:   " + JafrLibrary.ValueOfCircleAbtas(Word));
            Console.WriteLine("Ahtam grouping:        " + JafrLibrary.ErabAhtam(Word));
        }
    }
}
