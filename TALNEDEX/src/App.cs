/*
 * Defines two plain data holders, the plugin entry point App and its window MainForm, which
 * converts typed text with one of four converter kinds. App's constructor builds the MainForm once
 * and passes both objects to a helper, so AppForm always returns that same form. On Convert, the
 * form reads the input, optionally transforms it when the check box is ticked, and picks a
 * converter from the selected method index. It then fills the converter's extra fields from the
 * question box and the two combo boxes and writes the converter's result to the output box. Most
 * indices, flags and strings come from ManifestBlobOne.kh and ManifestBlobTwo.kj instead of
 * literals, so changing behaviour usually means changing those stored values.
 */
namespace TALNEDEX.Internal
{
    /// <summary>
    /// Pure storage for a text with its line number and method name; it has no behaviour beyond the
    /// property accessors, and every field keeps its default until set.
    /// </summary>
    internal sealed class ErrorLocation
    {
        // Fields
        private string text;
        private int line;
        private string method;

        // Methods
        public ErrorLocation()
        {
        }

        // Properties
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }

        public int Line
        {
            get
            {
                return this.line;
            }
            set
            {
                this.line = value;
            }
        }

        public string Method
        {
            get
            {
                return this.method;
            }
            set
            {
                this.method = value;
            }
        }
    }

    /// <summary>
    /// Storage for one word together with its line, position within the line, method, language and
    /// type; fields stay at their defaults (null or 0) until a caller sets them.
    /// </summary>
    internal sealed class WordRecord
    {
        // Fields
        private string word;
        private int line;
        private string method;
        private string language;
        private int perorationType;
        private int lineIndex;

        // Methods
        public WordRecord()
        {
        }

        /// <summary>
        /// The index has no backing field; it is recomputed on every call by passing the whole
        /// record through two helper calls, so callers should not expect it to be stored.
        /// </summary>
        public int GetIndex()
        {
            return ii.adp(ej.wc(this));
        }

        // Properties
        public string Word
        {
            get
            {
                return this.word;
            }
            set
            {
                this.word = value;
            }
        }

        public int Line
        {
            get
            {
                return this.line;
            }
            set
            {
                this.line = value;
            }
        }

        public string Method
        {
            get
            {
                return this.method;
            }
            set
            {
                this.method = value;
            }
        }

        public string Language
        {
            get
            {
                return this.language;
            }
            set
            {
                this.language = value;
            }
        }

        public int PerorationType
        {
            get
            {
                return this.perorationType;
            }
            set
            {
                this.perorationType = value;
            }
        }

        public int LineIndex
        {
            get
            {
                return this.lineIndex;
            }
            set
            {
                this.lineIndex = value;
            }
        }
    }
}

namespace TALNEDEX
{
    using Interfaces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Host-facing plugin object: metadata properties forward to helpers, a few settings are routed
    /// to shared helpers, and the License setter loads license entries.
    /// </summary>
    public class App : IAPP
    {
        /// <summary>
        /// Only stored and returned through Abjad; nothing else in this class reads it, and it is
        /// null until the host assigns it.
        /// </summary>
        private List<AbjadPlugins> abjad;
        /// <summary>
        /// Created once in the constructor and never replaced, so AppForm hands every caller the
        /// same window.
        /// </summary>
        private MainForm form;

        public App()
        {
            this.form = new MainForm();
            // The form is constructed first so the helper receives a fully initialized form
            // together with this app instance.
            Internal.cc.rz(this.form, this);
        }

        /// <summary>
        /// Like the other metadata getters below, this keeps no state and calls a helper on every
        /// read, so nothing is cached here.
        /// </summary>
        public string Name
        {
            get
            {
                return Internal.ey.xd();
            }
        }

        public string Description
        {
            get
            {
                return Internal.de.ua();
            }
        }

        public string Company
        {
            get
            {
                return Internal.an.ph();
            }
        }

        public string Author
        {
            get
            {
                return Internal.gb.zg();
            }
        }

        public string Email
        {
            get
            {
                return Internal.bq.rf();
            }
        }

        public string Url
        {
            get
            {
                return Internal.fp.yk();
            }
        }

        public Bitmap Image
        {
            get
            {
                return Internal.dx.vh();
            }
        }

        public List<AbjadPlugins> Abjad
        {
            get
            {
                return this.abjad;
            }
            set
            {
                this.abjad = value;
            }
        }

        /// <summary>
        /// Getter and setter go to different helpers and the property has no backing field of its
        /// own, so this class does not keep the assigned list.
        /// </summary>
        public List<WordDic> Words
        {
            get
            {
                return Internal.dk.ul();
            }
            set
            {
                Internal.fv.yv(value);
            }
        }

        public string ConvertList
        {
            get
            {
                return Internal.ah.ow();
            }
            set
            {
                Internal.cn.st(value);
            }
        }

        public bool Tashdid
        {
            get
            {
                return Internal.dr.uw();
            }
            set
            {
                Internal.bk.qu(value);
            }
        }

        public bool RemoveDuplicate
        {
            get
            {
                return Internal.fj.xx();
            }
            set
            {
                Internal.cy.tn(value);
            }
        }

        public bool NeedDictionary
        {
            get
            {
                // True whenever the value stored in ManifestBlobOne for argument 0 is non-zero;
                // changing that stored value flips the answer with no code change.
                return Internal.ManifestBlobOne.kh(0) != 0;
            }
        }

        public string Category
        {
            get
            {
                return Internal.hv.acs();
            }
        }

        public IAppForm AppForm
        {
            get
            {
                // Exposes the MainForm built in the constructor through the IAppForm interface
                // rather than as a concrete form.
                return this.form;
            }
        }

        // Properties
        public LicenseManager.LicenseManager License
        {
            // The manager is saved in SharedState first because every entry parsed below is added
            // to that shared instance, not to the local value.
            set
            {
                Internal.SharedState.license = value;
                // The source text is passed through au.ps with an empty third argument before
                // splitting, which cleans it up before it is cut into entries.
                string licenseText = Internal.au.ps(Internal.gi.zv(), Internal.ManifestBlobTwo.kj(1), "");
                char[] separators = Internal.ef.vu(Internal.ManifestBlobOne.kh(4));
                // The separator array comes from a helper, then one slot is overwritten with a
                // stored character code, so the split characters are decided by stored values.
                separators[Internal.ManifestBlobOne.kh(8)] = (char)Internal.ManifestBlobOne.kh(12);
                string[] entries = Internal.ed.vs(licenseText, separators);
                // Start index and step both come from stored values, so the loop can skip entries;
                // the upper bound is the entry count.
                for (int index = Internal.ManifestBlobOne.kh(16); index < Internal.aw.pu(entries); index += Internal.ManifestBlobOne.kh(40))
                {
                    string entry = entries[index];
                    char[] fieldSeparators = Internal.ef.vu(Internal.ManifestBlobOne.kh(20));
                    fieldSeparators[Internal.ManifestBlobOne.kh(24)] = (char)Internal.ManifestBlobOne.kh(28);
                    // Each entry is split again with its own separator set; an entry with too few
                    // fields throws IndexOutOfRangeException on the part lookups below.
                    string[] parts = Internal.ed.vs(entry, fieldSeparators);
                    // Two fields of the entry are added to the shared license manager; the
                    // returned flag is not used further here.
                    bool added = Internal.et.wu(Internal.SharedState.license, parts[Internal.ManifestBlobOne.kh(32)], parts[Internal.ManifestBlobOne.kh(36)]);
                }
            }
        }
    }

    /// <summary>
    /// The plugin's window: it creates its controls in InitializeComponent and handles convert,
    /// copy, Enter-key, method-selection and closing events.
    /// </summary>
    public class MainForm : IAppForm
    {
        private IContainer components;
        private CheckBox optionCheckBox;
        private Button copyButton;
        private Button convertButton;
        private TextBox outputTextBox;
        private TextBox inputTextBox;
        private Label inputLabel;
        private TextBox questionTextBox;
        private Label questionLabel;
        private ListBox methodListBox;
        private ComboBox emtezajComboBox;
        private Label emtezajLabel;
        private Label circleLabel;
        private ComboBox circleComboBox;

        public MainForm()
        {
            // Controls must exist before the title and the list selection below are set, because
            // those calls touch the controls.
            this.InitializeComponent();
            Internal.gp.aah(this, Internal.ey.xd());
            // The SelectedIndexChanged handler is already wired inside InitializeComponent, so if
            // this call changes the selection, that handler sets which question and combo controls
            // are visible.
            Internal.ci.sk(this.methodListBox, Internal.ManifestBlobOne.kh(320));
        }

        /// <summary>
        /// For one close reason only, the text boxes are cleared and the method selection reset, a
        /// flag from stored data is set on the event args, and the form goes to a helper; other
        /// reasons pass through unchanged.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((int)Internal.ba.qc(e) == Internal.ManifestBlobOne.kh(44))
            {
                Internal.gp.aah(this.outputTextBox, "");
                Internal.ci.sk(this.methodListBox, Internal.ManifestBlobOne.kh(48));
                Internal.gp.aah(this.inputTextBox, "");
                Internal.bw.rq(e, Internal.ManifestBlobOne.kh(52) != 0);
                Internal.bf.ql(this);
            }
        }

        private void copyButton_Click(object sender, EventArgs e)
        {
            // The output text is read once for the check and again for the copy; when the helper
            // check returns true, nothing is copied.
            if (!Internal.cr.ta(Internal.em.wh(this.outputTextBox)))
            {
                Internal.ib.ade(Internal.em.wh(this.outputTextBox));
            }
        }

        /// <summary>
        /// Runs the whole conversion: clean the input, pick a converter by method index, validate
        /// the inputs that method needs, then write the result to the output box.
        /// </summary>
        private void convertButton_Click(object sender, EventArgs e)
        {
            string str = Internal.em.wh(this.inputTextBox);
            str = Internal.af.os(str);
            if (Internal.ft.yr(this.optionCheckBox))
            {
                str = Internal.di.uh(str);
            }
            // After the optional check-box step, a stored string is replaced with "" before the
            // text reaches any converter.
            str = Internal.au.ps(str, Internal.ManifestBlobTwo.kj(4), "");
            // Starts from a shared default; if no branch below matches the selected index, this
            // default is the converter that gets used.
            Internal.ConverterBase converter = Internal.cj.sl;
            if (Internal.ca.rv(this.methodListBox) == 0)
            {
                converter = new Internal.PlainConverter();
            }
            else if (Internal.ca.rv(this.methodListBox) == Internal.ManifestBlobOne.kh(56))
            {
                converter = new Internal.DotCountConverter();
            }
            else if (Internal.ca.rv(this.methodListBox) == Internal.ManifestBlobOne.kh(60))
            {
                // Validates the raw input box, not the cleaned str; on mismatch a message is shown
                // and the method returns, leaving the output untouched.
                if (Internal.ii.adp(Internal.bo.rb(Internal.em.wh(this.inputTextBox))) != Internal.ManifestBlobOne.kh(64))
                {
                    DialogResult dialogResult = Internal.al.pd(Internal.fz.zc());
                    return;
                }
                int num = Internal.ii.adp(Internal.bo.rb(Internal.em.wh(this.questionTextBox)));
                // Zero and any value above the stored limit are both rejected, so valid question
                // numbers run from 1 up to that limit; for example 0 stops with a message.
                if ((num > Internal.ManifestBlobOne.kh(68)) || (num == 0))
                {
                    DialogResult dialogResult2 = Internal.al.pd(Internal.dv.vd());
                    return;
                }
                converter = new Internal.QuestionConverter();
                // The question text is assigned after construction and before the conversion call,
                // so the converter sees it when it runs.
                Internal.fn.yf(Internal.gq.aai(converter), Internal.em.wh(this.questionTextBox));
            }
            else if (Internal.ca.rv(this.methodListBox) == Internal.ManifestBlobOne.kh(72))
            {
                if (Internal.ii.adp(Internal.bo.rb(Internal.em.wh(this.inputTextBox))) != Internal.ManifestBlobOne.kh(76))
                {
                    DialogResult dialogResult3 = Internal.al.pd(Internal.fz.zc());
                    return;
                }
                // The circle converter gets the question text plus the current selected indices of
                // both combo boxes, passed as raw integers.
                converter = new Internal.CircleConverter();
                Internal.dc.tv(Internal.bg.qm(converter), Internal.em.wh(this.questionTextBox));
                Internal.ew.wz(Internal.bg.qm(converter), Internal.ca.rv(this.emtezajComboBox));
                Internal.fc.xk(Internal.bg.qm(converter), Internal.ca.rv(this.circleComboBox));
            }
            // Only writes output when a converter exists, so a null default with no matching
            // branch leaves the previous output in place.
            if (converter != null)
            {
                Internal.gp.aah(this.outputTextBox, converter.__n68aa2e2ee5dff96e3355e6c7(str));
            }
        }

        private void inputTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // For one stored key code, a flag is set on the event and the same path as the Convert
            // button runs; the null sender is fine because that handler ignores it.
            if ((int)Internal.dp.us(e) == Internal.ManifestBlobOne.kh(80))
            {
                Internal.cl.sp(e, Internal.ManifestBlobOne.kh(84) != 0);
                this.convertButton_Click(null, Internal.ek.wd);
            }
        }

        /// <summary>
        /// Every optional control is first set from stored flags, then only the ones the selected
        /// method needs are set again, so leftover visibility from an earlier method never carries
        /// over.
        /// </summary>
        private void methodListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Internal.bi.qq(this.questionLabel, Internal.ManifestBlobOne.kh(88) != 0);
            Internal.bi.qq(this.questionTextBox, Internal.ManifestBlobOne.kh(92) != 0);
            Internal.bi.qq(this.emtezajLabel, Internal.ManifestBlobOne.kh(96) != 0);
            Internal.bi.qq(this.emtezajComboBox, Internal.ManifestBlobOne.kh(100) != 0);
            Internal.bi.qq(this.circleLabel, Internal.ManifestBlobOne.kh(104) != 0);
            Internal.bi.qq(this.circleComboBox, Internal.ManifestBlobOne.kh(108) != 0);
            if (Internal.ca.rv(this.methodListBox) == Internal.ManifestBlobOne.kh(112))
            {
                Internal.gp.aah(this.questionLabel, Internal.fh.xt());
                Internal.bi.qq(this.questionLabel, Internal.ManifestBlobOne.kh(116) != 0);
                Internal.bi.qq(this.questionTextBox, Internal.ManifestBlobOne.kh(120) != 0);
            }
            else if (Internal.ca.rv(this.methodListBox) == Internal.ManifestBlobOne.kh(124))
            {
                Internal.gp.aah(this.questionLabel, Internal.fh.xt());
                Internal.bi.qq(this.questionLabel, Internal.ManifestBlobOne.kh(128) != 0);
                Internal.bi.qq(this.questionTextBox, Internal.ManifestBlobOne.kh(132) != 0);
                Internal.bi.qq(this.emtezajComboBox, Internal.ManifestBlobOne.kh(136) != 0);
                Internal.bi.qq(this.emtezajLabel, Internal.ManifestBlobOne.kh(140) != 0);
                // If the combo box's selection equals one stored value, it is replaced with
                // another, so the circle method begins with a chosen entry.
                if (Internal.ca.rv(this.emtezajComboBox) == Internal.ManifestBlobOne.kh(144))
                {
                    Internal.ci.sk(this.emtezajComboBox, Internal.ManifestBlobOne.kh(148));
                }
                Internal.bi.qq(this.circleLabel, Internal.ManifestBlobOne.kh(152) != 0);
                Internal.bi.qq(this.circleComboBox, Internal.ManifestBlobOne.kh(156) != 0);
                if (Internal.ca.rv(this.circleComboBox) == Internal.ManifestBlobOne.kh(160))
                {
                    Internal.ci.sk(this.circleComboBox, Internal.ManifestBlobOne.kh(164));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose; the base call after this
            // block runs in both cases.
            if (disposing)
            {
                if (this.components != null)
                {
                    Internal.ht.aco(this.components);
                }
            }
            Internal.cw.tj(this, disposing);
        }

        /// <summary>
        /// Creates every control first, then applies resources from the manager keyed by control
        /// name, sets names, wires event handlers and fills list items from resource lookups, and
        /// finally adds all controls and the closing handler to the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = Internal.du.vb(Internal.bn.qz(Internal.gk.zx()));
            this.optionCheckBox = Internal.cq.sy();
            this.copyButton = Internal.ak.pb();
            this.convertButton = Internal.ak.pb();
            this.outputTextBox = Internal.fy.za();
            this.inputTextBox = Internal.fy.za();
            this.inputLabel = Internal.ea.vm();
            this.questionTextBox = Internal.fy.za();
            this.questionLabel = Internal.ea.vm();
            this.methodListBox = Internal.dn.uq();
            this.emtezajComboBox = Internal.fs.yp();
            this.emtezajLabel = Internal.ea.vm();
            this.circleLabel = Internal.ea.vm();
            this.circleComboBox = Internal.fs.yp();
            Internal.bt.rk(this);
            Internal.gn.aad(manager, this.optionCheckBox, Internal.ManifestBlobTwo.kj(7));
            Internal.gg.zr(this.optionCheckBox, Internal.ManifestBlobTwo.kj(7));
            Internal.ge.zl(this.optionCheckBox, Internal.ManifestBlobOne.kh(168) != 0);
            Internal.gn.aad(manager, this.copyButton, Internal.ManifestBlobTwo.kj(38));
            Internal.gg.zr(this.copyButton, Internal.ManifestBlobTwo.kj(38));
            Internal.ge.zl(this.copyButton, Internal.ManifestBlobOne.kh(172) != 0);
            Internal.aq.pm(this.copyButton, new EventHandler(this.copyButton_Click));
            Internal.gn.aad(manager, this.convertButton, Internal.ManifestBlobTwo.kj(59));
            Internal.gg.zr(this.convertButton, Internal.ManifestBlobTwo.kj(59));
            Internal.ge.zl(this.convertButton, Internal.ManifestBlobOne.kh(176) != 0);
            Internal.aq.pm(this.convertButton, new EventHandler(this.convertButton_Click));
            Internal.gn.aad(manager, this.outputTextBox, Internal.ManifestBlobTwo.kj(80));
            Internal.gg.zr(this.outputTextBox, Internal.ManifestBlobTwo.kj(80));
            Internal.dh.uf(this.outputTextBox, Internal.ManifestBlobOne.kh(180) != 0);
            Internal.gn.aad(manager, this.inputTextBox, Internal.ManifestBlobTwo.kj(107));
            Internal.gg.zr(this.inputTextBox, Internal.ManifestBlobTwo.kj(107));
            Internal.fb.xi(this.inputTextBox, new KeyEventHandler(this.inputTextBox_KeyDown));
            Internal.gn.aad(manager, this.inputLabel, Internal.ManifestBlobTwo.kj(132));
            Internal.gg.zr(this.inputLabel, Internal.ManifestBlobTwo.kj(132));
            Internal.gn.aad(manager, this.questionTextBox, Internal.ManifestBlobTwo.kj(145));
            Internal.gg.zr(this.questionTextBox, Internal.ManifestBlobTwo.kj(145));
            Internal.gn.aad(manager, this.questionLabel, Internal.ManifestBlobTwo.kj(172));
            Internal.gg.zr(this.questionLabel, Internal.ManifestBlobTwo.kj(172));
            Internal.gn.aad(manager, this.methodListBox, Internal.ManifestBlobTwo.kj(195));
            Internal.hz.acz(this.methodListBox, Internal.ManifestBlobOne.kh(184) != 0);
            object[] objArray = Internal.ij.adq(Internal.ManifestBlobOne.kh(188));
            objArray[Internal.ManifestBlobOne.kh(192)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(224));
            objArray[Internal.ManifestBlobOne.kh(196)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(265));
            objArray[Internal.ManifestBlobOne.kh(200)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(308));
            objArray[Internal.ManifestBlobOne.kh(204)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(351));
            Internal.fg.xr(Internal.cf.se(this.methodListBox), objArray);
            Internal.gg.zr(this.methodListBox, Internal.ManifestBlobTwo.kj(195));
            Internal.cv.th(this.methodListBox, new EventHandler(this.methodListBox_SelectedIndexChanged));
            Internal.gn.aad(manager, this.emtezajComboBox, Internal.ManifestBlobTwo.kj(394));
            Internal.eq.wo(this.emtezajComboBox, (ComboBoxStyle) Internal.ManifestBlobOne.kh(208));
            Internal.hz.acz(this.emtezajComboBox, Internal.ManifestBlobOne.kh(212) != 0);
            object[] objArray2 = Internal.ij.adq(Internal.ManifestBlobOne.kh(216));
            objArray2[Internal.ManifestBlobOne.kh(220)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(423));
            objArray2[Internal.ManifestBlobOne.kh(224)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(464));
            objArray2[Internal.ManifestBlobOne.kh(228)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(507));
            objArray2[Internal.ManifestBlobOne.kh(232)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(550));
            objArray2[Internal.ManifestBlobOne.kh(236)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(593));
            objArray2[Internal.ManifestBlobOne.kh(240)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(636));
            objArray2[Internal.ManifestBlobOne.kh(244)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(679));
            objArray2[Internal.ManifestBlobOne.kh(248)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(722));
            objArray2[Internal.ManifestBlobOne.kh(252)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(765));
            objArray2[Internal.ManifestBlobOne.kh(256)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(808));
            objArray2[Internal.ManifestBlobOne.kh(260)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(851));
            objArray2[Internal.ManifestBlobOne.kh(264)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(896));
            objArray2[Internal.ManifestBlobOne.kh(268)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(941));
            objArray2[Internal.ManifestBlobOne.kh(272)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(986));
            objArray2[Internal.ManifestBlobOne.kh(276)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(1031));
            objArray2[Internal.ManifestBlobOne.kh(280)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(1076));
            Internal.bd.qh(Internal.ay.py(this.emtezajComboBox), objArray2);
            Internal.gg.zr(this.emtezajComboBox, Internal.ManifestBlobTwo.kj(394));
            Internal.gn.aad(manager, this.emtezajLabel, Internal.ManifestBlobTwo.kj(1121));
            Internal.gg.zr(this.emtezajLabel, Internal.ManifestBlobTwo.kj(1121));
            Internal.gn.aad(manager, this.circleLabel, Internal.ManifestBlobTwo.kj(1144));
            Internal.gg.zr(this.circleLabel, Internal.ManifestBlobTwo.kj(1144));
            Internal.eq.wo(this.circleComboBox, (ComboBoxStyle) Internal.ManifestBlobOne.kh(284));
            Internal.hz.acz(this.circleComboBox, Internal.ManifestBlobOne.kh(288) != 0);
            object[] objArray3 = Internal.ij.adq(Internal.ManifestBlobOne.kh(292));
            objArray3[Internal.ManifestBlobOne.kh(296)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(1167));
            objArray3[Internal.ManifestBlobOne.kh(300)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(1208));
            objArray3[Internal.ManifestBlobOne.kh(304)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(1251));
            objArray3[Internal.ManifestBlobOne.kh(308)] = Internal.bu.rm(manager, Internal.ManifestBlobTwo.kj(1294));
            Internal.bd.qh(Internal.ay.py(this.circleComboBox), objArray3);
            Internal.gn.aad(manager, this.circleComboBox, Internal.ManifestBlobTwo.kj(1337));
            Internal.gg.zr(this.circleComboBox, Internal.ManifestBlobTwo.kj(1337));
            Internal.gn.aad(manager, this, Internal.ManifestBlobTwo.kj(1366));
            Internal.cg.sg(this, (AutoScaleMode) Internal.ManifestBlobOne.kh(312));
            Internal.ig.adl(Internal.eh.vy(this), this.circleLabel);
            Internal.ig.adl(Internal.eh.vy(this), this.circleComboBox);
            Internal.ig.adl(Internal.eh.vy(this), this.emtezajLabel);
            Internal.ig.adl(Internal.eh.vy(this), this.emtezajComboBox);
            Internal.ig.adl(Internal.eh.vy(this), this.methodListBox);
            Internal.ig.adl(Internal.eh.vy(this), this.questionTextBox);
            Internal.ig.adl(Internal.eh.vy(this), this.questionLabel);
            Internal.ig.adl(Internal.eh.vy(this), this.optionCheckBox);
            Internal.ig.adl(Internal.eh.vy(this), this.copyButton);
            Internal.ig.adl(Internal.eh.vy(this), this.convertButton);
            Internal.ig.adl(Internal.eh.vy(this), this.outputTextBox);
            Internal.ig.adl(Internal.eh.vy(this), this.inputTextBox);
            Internal.ig.adl(Internal.eh.vy(this), this.inputLabel);
            Internal.gg.zq(this, Internal.ManifestBlobTwo.kj(1377));
            Internal.ar.po(this, new FormClosingEventHandler(this.MainForm_FormClosing));
            Internal.eb.vo(this, Internal.ManifestBlobOne.kh(316) != 0);
            Internal.er.wq(this);
        }
    }
}
