/*
 * ITransform is the common contract that App.DirectCalc and MainForm pick from by method index and
 * then call with the text and a flag.
 */
#pragma warning disable IDE1006

namespace App.Holders
{
    internal interface ITransform
    {
        string Transform(string text, bool laght);
    }
}
