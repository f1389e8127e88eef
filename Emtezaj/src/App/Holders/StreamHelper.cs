/*
 * A static helper whose jk is called by ConfigData and EmbeddedData with 97L and a resource
 * stream, and returns their byte arrays. The static constructor fills the shared static fields
 * before any static member runs.
 */
#pragma warning disable IDE1006

using System.IO;

namespace App.Holders
{
    internal sealed partial class StreamHelper
    {
        private static readonly object Synchronized;
        private static readonly int Capacity;
        private static readonly int DefaultCapacity;
        private static readonly MemoryStream MaxValue;
        private static readonly MemoryStream MinValue;
        private static readonly byte Value;

        static StreamHelper()
        {
            // MaxValue and MinValue are first set to IrisHolder.IrisBuffer and then set again from
            // OrchidHolder.xa(0), so the later values are the ones kept.
            MaxValue = IrisHolder.IrisBuffer;
            MinValue = IrisHolder.IrisBuffer;
            // Capacity and DefaultCapacity take the extreme int values, int.MaxValue and
            // int.MinValue.
            Capacity = int.MaxValue;
            DefaultCapacity = int.MinValue;
            MaxValue = OrchidHolder.xa(0);
            MinValue = OrchidHolder.xa(0);
            Synchronized = YewHolder.xs();
        }

        public StreamHelper()
        {
        }
    }
}
