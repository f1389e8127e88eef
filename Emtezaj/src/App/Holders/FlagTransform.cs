/*
 * FlagTransform implements ITransform and fixes its private Flag once, in the constructor.
 */
#pragma warning disable IDE1006

namespace App.Holders
{
    internal sealed partial class FlagTransform : ITransform
    {
        private bool Flag;

        public FlagTransform()
        {
            // A nonzero value read at offset 716 makes Flag true, and zero makes it false.
            this.Flag = EmbeddedData.jb(716) != 0;
        }
    }
}
