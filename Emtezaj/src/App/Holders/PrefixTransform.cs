/*
 * PrefixTransform implements ITransform and keeps a Text string. App and MainForm use the
 * parameterless constructor, so Text stays empty there.
 */
#pragma warning disable IDE1006

namespace App.Holders
{
    internal sealed partial class PrefixTransform : ITransform
    {
        private string Text = "";
        public PrefixTransform(string Text) => this.Text = Text;
        public PrefixTransform()
        {
        }
    }
}
