/*
 * App implements IAPP and IDisposable. It creates and owns a MainForm and links it back to itself.
 * Its metadata and setting properties forward to static helpers. DirectCalc maps a method index to
 * an ITransform and joins the result's characters. Setting License stores the manager and feeds it
 * two fields from each item of a split text.
 */
using App.Holders;

namespace Emtezaj {
    using Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    public class App : IAPP, IDisposable {
        /// <summary>
        /// _Abjad and _Words are only stored and returned by their properties, and nothing here
        /// fills them.
        /// </summary>
        private List<AbjadPlugins> _Abjad;
        private List<WordDic> _Words;
        /// <summary>
        /// Created in the constructor, handed out as AppForm and passed on for disposal in Dispose.
        /// </summary>
        private MainForm withEventsField_AppForm;

        /// <summary>
        /// The form must exist before WalnutHolder.vx receives both it and this App.
        /// </summary>
        public App() {
            this.withEventsField_AppForm = new MainForm();
            WalnutHolder.vx(this.withEventsField_AppForm, this);
        }

        /// <summary>
        /// App owns the form, so disposing App passes the form to DeltaHolder.se.
        /// </summary>
        public void Dispose() {
            DeltaHolder.se(this.withEventsField_AppForm);
        }

        /// <summary>
        /// Starts from ZephyrHolder.ZephyrHandler as the fallback, then compares MethodIndex with
        /// values read from EmbeddedData at offsets 4 through 68 in steps of 4, and the first match
        /// wins. For example, an index equal to jb(8) gets a new IsoTransform. Laght goes unchanged
        /// to Transform as its second argument.
        /// </summary>
        public string DirectCalc(string Text, int MethodIndex, bool Laght) {
            ITransform transform = ZephyrHolder.ZephyrHandler;
            if (MethodIndex == EmbeddedData.jb(4)) {
                transform = new BuckwalterTransform();
            } else if (MethodIndex == EmbeddedData.jb(8)) {
                transform = new IsoTransform();
            } else if (MethodIndex == EmbeddedData.jb(12)) {
                transform = new UrduTransform();
            } else if (MethodIndex == EmbeddedData.jb(16)) {
                transform = new ArabicTransform();
            } else if (MethodIndex == EmbeddedData.jb(20)) {
                transform = new HamzaTransform();
            } else if (MethodIndex == EmbeddedData.jb(24)) {
                transform = new ShapeTransform();
            } else if (MethodIndex == EmbeddedData.jb(28)) {
                transform = new SpacingTransform();
            } else if (MethodIndex == EmbeddedData.jb(32)) {
                transform = new PunctuationTransform();
            } else if (MethodIndex == EmbeddedData.jb(36)) {
                transform = new DigitTransform();
            } else if (MethodIndex == EmbeddedData.jb(40)) {
                transform = new LetterTransform();
            } else if (MethodIndex == EmbeddedData.jb(44)) {
                transform = new PassThroughTransform();
            } else if (MethodIndex == EmbeddedData.jb(48)) {
                transform = new FlagTransform();
            } else if (MethodIndex == EmbeddedData.jb(52)) {
                transform = new PrefixTransform();
            } else if (MethodIndex == EmbeddedData.jb(56)) {
                transform = new NumeralTransform();
            } else if (MethodIndex == EmbeddedData.jb(60)) {
                transform = new DiacriticTransform();
            } else if (MethodIndex == EmbeddedData.jb(64)) {
                transform = new SymbolTransform();
            } else if (MethodIndex == EmbeddedData.jb(68)) {
                transform = new ExtraTransform();
            }
            // If no branch matches and the fallback is null, the method returns this empty string.
            string str = "";
            if (transform != null) {
                // string.Join<char> puts ConfigData.jd(1) between the characters from
                // KestrelHolder.ss. For example, 'a','b','c' with separator s gives
                // "a"+s+"b"+s+"c". MainForm removes this same value from its input before
                // converting.
                str = string.Join<char>(ConfigData.jd(1), KestrelHolder.ss(transform.Transform(Text, Laght)));
            }
            return str;
        }

        /// <summary>
        /// A linear scan of LicenseState.Letters that starts at index jb(72) and steps by jb(76),
        /// with ArrayLengthHelper.qj as the bound. The first match returns the FullNames entry at
        /// that index, and an empty string comes back when nothing matches.
        /// </summary>
        public string FindFullName(char Letter) {
            int index = EmbeddedData.jb(72);
            while (index < ArrayLengthHelper.qj(LicenseState.Letters)) {
                if (LicenseState.Letters[index] == Letter) {
                    return LicenseState.FullNames[index];
                }
                index += EmbeddedData.jb(76);
            }
            return "";
        }

        /// <summary>
        /// MainForm implements IAppForm, so the owned form is exposed directly, and the same
        /// instance is returned each time.
        /// </summary>
        public IAppForm AppForm {
            get {
                return this.withEventsField_AppForm;
            }
        }

        public List<AbjadPlugins> Abjad {
            get {
                return this._Abjad;
            }
            set {
                this._Abjad = value;
            }
        }

        /// <summary>
        /// This getter and the other metadata getters below forward to a static helper on every
        /// read, and App caches none of them.
        /// </summary>
        public string Author {
            get {
                return LedgerHolder.yr();
            }
        }

        public string Category {
            get {
                return KelpHolder.uw();
            }
        }

        public string Company {
            get {
                return CompanyInfo.ot();
            }
        }

        /// <summary>
        /// The getter and setter go to different helpers, ConvertListReader.qn and BasilHolder.ub,
        /// and App stores no copy.
        /// </summary>
        public string ConvertList {
            get {
                return ConvertListReader.qn();
            }
            set {
                BasilHolder.ub(value);
            }
        }

        public string Description {
            get {
                return DescriptionInfo.pz();
            }
        }

        public string Email {
            get {
                return UmberHolder.tn();
            }
        }

        public Bitmap Image {
            get {
                return EaselHolder.ui();
            }
        }

        public string Name {
            get {
                return NameInfo.pc();
            }
        }

        /// <summary>
        /// True exactly when the embedded integer at offset 0 is nonzero, so no setter can change
        /// it.
        /// </summary>
        public bool NeedDictionary {
            get {
                return EmbeddedData.jb(0) != 0;
            }
        }

        /// <summary>
        /// Reads go to QuillHolder.vk and writes go to RemoveDuplicateSetter.px, with no local
        /// field.
        /// </summary>
        public bool RemoveDuplicate {
            get {
                return QuillHolder.vk();
            }
            set {
                RemoveDuplicateSetter.px(value);
            }
        }

        /// <summary>
        /// Reads go to AmberHolder.rx and writes go to TashdidSetter.oi, with no local field.
        /// </summary>
        public bool Tashdid {
            get {
                return AmberHolder.rx();
            }
            set {
                TashdidSetter.oi(value);
            }
        }

        public string Url {
            get {
                return UrlInfo.rj();
            }
        }

        public List<WordDic> Words {
            get {
                return this._Words;
            }
            set {
                this._Words = value;
            }
        }

        /// <summary>
        /// Stores the manager in LicenseState first, so every later NickelHolder.vd call gets it.
        /// Then it splits the GarnetHolder.sl text, after passing it through StringReplacer.rb with
        /// ConfigData.jd(4) and an empty string, into items.
        /// </summary>
        public LicenseManager.LicenseManager License {
            set {
                LicenseState.ActiveLicense = value;
                string str = StringReplacer.rb(GarnetHolder.sl(), ConfigData.jd(4), "");
                // The separator array comes from CharArrayFactory.rf, and one slot, at index
                // jb(84), is set to the char with value jb(88).
                char[] chArray = CharArrayFactory.rf(EmbeddedData.jb(80));
                chArray[EmbeddedData.jb(84)] = (char) EmbeddedData.jb(88);
                string[] strArray2 = StringSplitter.nz(str, chArray);
                // Walks the items from index jb(92) in steps of jb(116), bounded by
                // StringArrayLengthHelper.ue.
                int index = EmbeddedData.jb(92);
                while (index < StringArrayLengthHelper.ue(strArray2)) {
                    string item = strArray2[index];
                    // Each item is split again with its own one-slot array built the same way,
                    // from offsets 96, 100 and 104.
                    char[] chArray2 = CharArrayFactory.rf(EmbeddedData.jb(96));
                    chArray2[EmbeddedData.jb(100)] = (char) EmbeddedData.jb(104);
                    string[] strArray3 = StringSplitter.nz(item, chArray2);
                    // Elements jb(108) and jb(112) of the split go to NickelHolder.vd. An item
                    // that splits into fewer elements throws IndexOutOfRangeException.
                    NickelHolder.vd(LicenseState.ActiveLicense, strArray3[EmbeddedData.jb(108)], strArray3[EmbeddedData.jb(112)]);
                    index += EmbeddedData.jb(116);
                }
            }
        }
    }
}
