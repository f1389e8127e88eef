/*
 * ArabicTransform implements ITransform and is built through this empty constructor.
 */
#pragma warning disable IDE1006

namespace App.Holders
{
    internal sealed partial class ArabicTransform : ITransform
    {
        /// <summary>
        /// App.DirectCalc and MainForm.btnConvert_Click both create a new instance on each matching
        /// call.
        /// </summary>
        public ArabicTransform()
        {
        }
    }
}
