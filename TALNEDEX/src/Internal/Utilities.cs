/*
 * Holds the shared static state, a lazily created resource-string accessor, the converter
 * subclasses MainForm chooses from, and two byte stores loaded from embedded resources.
 * SharedState carries the license manager that App.License fills and a word list. LocalizedStrings
 * creates one ResourceManager on first use, and each string property looks up a key with the
 * optional culture. ManifestBlobOne and ManifestBlobTwo each open a named manifest resource stream
 * in their static constructor and pass it to StreamDecoder.ky with the same numeric argument,
 * keeping the result in a static array that later lookups read.
 */
namespace TALNEDEX.Internal
{
    using Interfaces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Text;

    /// <summary>
    /// Static, so one copy is shared by every App instance in the process; App.License writes
    /// license here before adding entries to it.
    /// </summary>
    internal static class SharedState
    {
        /// <summary>
        /// Has no initializer, so it stays null until something assigns Words.
        /// </summary>
        private static List<WordDic> words;
        internal static LicenseManager.LicenseManager license;

        internal static List<WordDic> Words
        {
            get
            {
                return words;
            }
            set
            {
                words = value;
            }
        }
    }

    /// <summary>
    /// Static resource wrapper; the instance constructor exists but all members are static, so
    /// callers never need an instance.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal sealed class LocalizedStrings
    {
        // Fields
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        // Methods
        internal LocalizedStrings()
        {
        }

        // Properties
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // Built only on the first read and cached afterwards, so every later lookup
                    // reuses the same manager.
                    resourceMan = fm.yc(ManifestBlobTwo.kj(1394), db.ts(bn.qz(bb.qd())));
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                // Null until assigned; each string property below passes this value along with its
                // key on every lookup.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Every string property follows this pattern: a manager from ev.wx, a key from
        /// ManifestBlobTwo, and the current culture, with no caching of the result.
        /// </summary>
        internal static string AbajdKabir
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1405), resourceCulture);
            }
        }

        internal static string AbjadVazie
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1426), resourceCulture);
            }
        }

        internal static string Author
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1447), resourceCulture);
            }
        }

        internal static string Category
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1460), resourceCulture);
            }
        }

        internal static string Company
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1477), resourceCulture);
            }
        }

        internal static string Description
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1492), resourceCulture);
            }
        }

        internal static string Email
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1515), resourceCulture);
            }
        }

        internal static string LicenseString
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1526), resourceCulture);
            }
        }

        internal static string Line
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1553), resourceCulture);
            }
        }

        internal static Bitmap Logo
        {
            get
            {
                // The image is fetched as a resource object and converted by a helper, so a
                // missing key shows up in that conversion.
                return bx.rr(eg.vw(ev.wx(), ManifestBlobTwo.kj(1562), resourceCulture));
            }
        }

        internal static string M03Msg1
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1571), resourceCulture);
            }
        }

        internal static string M03Msg2
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1586), resourceCulture);
            }
        }

        internal static string M03T1
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1601), resourceCulture);
            }
        }

        internal static string Name
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1612), resourceCulture);
            }
        }

        internal static string Url
        {
            get
            {
                return hx.acv(ev.wx(), ManifestBlobTwo.kj(1621), resourceCulture);
            }
        }
    }

    /// <summary>
    /// Adds nothing to ConverterBase; MainForm creates it when method index 0 is selected.
    /// </summary>
    internal sealed class PlainConverter : ConverterBase
    {
        public PlainConverter()
        {
        }
    }

    /// <summary>
    /// Carries the question text and the two combo-box indices that MainForm sets after
    /// construction and before asking for the converted text.
    /// </summary>
    internal sealed class CircleConverter : ConverterBase
    {
        // Fields
        private string quastion;
        private int emtezajIndex;
        private int circleIndex;

        // Methods
        public CircleConverter()
        {
        }

        // Properties
        public string Quastion
        {
            get
            {
                return this.quastion;
            }
            set
            {
                this.quastion = value;
            }
        }

        public int EmtezajIndex
        {
            get
            {
                return this.emtezajIndex;
            }
            set
            {
                this.emtezajIndex = value;
            }
        }

        public int CircleIndex
        {
            get
            {
                return this.circleIndex;
            }
            set
            {
                this.circleIndex = value;
            }
        }
    }

    /// <summary>
    /// Carries only the question text; MainForm checks the input and the question number before
    /// creating it.
    /// </summary>
    internal sealed class QuestionConverter : ConverterBase
    {
        // Fields
        private string quastion;

        // Methods
        public QuestionConverter()
        {
        }

        // Properties
        public string Quastion
        {
            get
            {
                return this.quastion;
            }
            set
            {
                this.quastion = value;
            }
        }
    }

    internal sealed class DotCountConverter : ConverterBase
    {
        // Fields
        internal static DotCounter.Abjad dotCounter = ch.si();

        // Methods
        public DotCountConverter()
        {
        }
    }

    /// <summary>
    /// The static constructor runs once before the class is first used and fills blobBytes, which
    /// the kh lookups used throughout the form depend on.
    /// </summary>
    internal sealed class ManifestBlobOne
    {
        // Fields
        internal static readonly byte[] blobBytes;
        internal readonly int blobLength;

        // Methods
        static ManifestBlobOne()
        {
            if (blobBytes == null)
            {
                string s = "SkpDJQ==";
                byte[] bytes = Convert.FromBase64String(s);
                s = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                // GetManifestResourceStream returns null when no resource with that name is
                // embedded, and that result goes to StreamDecoder.ky unchanged.
                Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
                blobBytes = StreamDecoder.ky(0x61L, manifestResourceStream);
            }
        }
    }

    /// <summary>
    /// Same loading pattern as ManifestBlobOne, but with a different resource name; both decode
    /// with the same 0x61 argument.
    /// </summary>
    internal sealed class ManifestBlobTwo
    {
        // Fields
        internal static readonly byte[] blobBytes;

        // Methods
        static ManifestBlobTwo()
        {
            if (blobBytes == null)
            {
                string s = "SkpDJA==";
                byte[] bytes = Convert.FromBase64String(s);
                s = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
                blobBytes = StreamDecoder.ky(0x61L, manifestResourceStream);
            }
        }
    }

    /// <summary>
    /// Static helper holding state set up in its static constructor for ky to use.
    /// </summary>
    internal sealed class StreamDecoder
    {
        // Fields
        private static readonly object state;
        private static readonly int maxValue;
        private static readonly int minValue;
        private static readonly MemoryStream firstStream;
        private static readonly MemoryStream secondStream;

        // Methods
        static StreamDecoder()
        {
            firstStream = eo.wk;
            secondStream = eo.wk;
            // Stores the full int range bounds for use by the class's other members.
            maxValue = int.MaxValue;
            minValue = int.MinValue;
            // These assignments replace the ones just above, so both streams finally hold the
            // results of hi.abs(0).
            firstStream = hi.abs(0);
            secondStream = hi.abs(0);
            state = hd.abi();
        }
    }
}
