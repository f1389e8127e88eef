/*
 * MainForm is the converter window. InitializeComponent creates and wires the controls.
 * btnConvert_Click prepares the input, picks an ITransform from the list selection and writes the
 * converted text to txtResult. btnCopy_Click copies a non-empty result. For one close reason,
 * FormClosing clears the result, resets the selection and saves settings.
 */
using App.Holders;

namespace Emtezaj {
    using Interfaces;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class MainForm : IAppForm {
        /// <summary>
        /// components is disposed only when Dispose runs with disposing true and components is
        /// non-null.
        /// </summary>
        private IContainer components;
        private Label Label1;
        private TextBox txtInput;
        private TextBox txtResult;
        private Button btnConvert;
        private Button btnCopy;
        private CheckBox chbLght;
        private ListBox cmbMethod;
        private CheckBox chbDish;

        /// <summary>
        /// Controls are built first, because the next calls use cmbMethod. The form and
        /// NameInfo.pc() go to NectarHolder.sz, the same call used to clear txtResult.
        /// </summary>
        public MainForm() {
            this.InitializeComponent();
            NectarHolder.sz(this, NameInfo.pc());
            XenonHolder.tu(this.cmbMethod, EmbeddedData.jb(492));
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Only the close reason that equals jb(296) takes this path. The result is cleared and
            // the selection set to jb(300) before FormSettingsSaver.oq runs.
            if ((int) SorrelHolder.zf(e) == EmbeddedData.jb(296)) {
                NectarHolder.sz(this.txtResult, "");
                XenonHolder.tu(this.cmbMethod, EmbeddedData.jb(300));
                UlsterHolder.vt(e, EmbeddedData.jb(304) != 0);
                FormSettingsSaver.oq(this);
            }
        }

        /// <summary>
        /// txtResult is read twice, and the copy happens only when AnchorHolder.we returns false
        /// for that text.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e) {
            if (!AnchorHolder.we(TextReader.qu(this.txtResult))) {
                QuartzHolder.tg(TextReader.qu(this.txtResult));
            }
        }

        /// <summary>
        /// The input passes through SableHolder.tj, then NutmegHolder.yw only when chbLght is
        /// checked, and then has ConfigData.jd(1) stripped before conversion.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e) {
            string str = TextReader.qu(this.txtInput);
            str = SableHolder.tj(str);
            if (CheckedReader.qg(this.chbLght)) {
                str = NutmegHolder.yw(str);
            }
            str = StringReplacer.rb(str, ConfigData.jd(1), "");
            ITransform transform = ZephyrHolder.ZephyrHandler;
            // The first list entry is matched by the literal 0. The other sixteen are matched by
            // embedded values at offsets 308 through 368, giving seventeen branches for the
            // seventeen list entries.
            if (ListSelection.pa(this.cmbMethod) == 0) {
                transform = new BuckwalterTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(308)) {
                transform = new IsoTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(312)) {
                transform = new UrduTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(316)) {
                transform = new ArabicTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(320)) {
                transform = new HamzaTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(324)) {
                transform = new ShapeTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(328)) {
                transform = new SpacingTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(332)) {
                transform = new PunctuationTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(336)) {
                transform = new DigitTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(340)) {
                transform = new LetterTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(344)) {
                transform = new PassThroughTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(348)) {
                transform = new FlagTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(352)) {
                transform = new PrefixTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(356)) {
                transform = new NumeralTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(360)) {
                transform = new DiacriticTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(364)) {
                transform = new SymbolTransform();
            } else if (ListSelection.pa(this.cmbMethod) == EmbeddedData.jb(368)) {
                transform = new ExtraTransform();
            }
            // With a null transform txtResult is left as it was. Otherwise chbDish supplies the
            // flag and TextConverter.pj processes the output.
            if (transform != null) {
                NectarHolder.sz(this.txtResult, TextConverter.pj(transform.Transform(str, CheckedReader.qg(this.chbDish))));
            }
        }

        /// <summary>
        /// FormDisposer.re runs whether or not disposing is true, after the optional disposal of
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                CobaltHolder.ud(this.components);
            }
            FormDisposer.re(this, disposing);
        }

        /// <summary>
        /// Creates all controls first, then calls LumenHolder.su on the form before configuring
        /// them. Each control gets HarborHolder.sn and ControlBinder.od with the same ConfigData
        /// key. cmbMethod is filled with seventeen resource strings from ResourceLookup.pl, in the
        /// order the conversion branches expect. The controls are then added to the form's
        /// collection, the closing handler is attached, and FormInitializer.qi runs last.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager manager = YonderHolder.vz(ResourceLocator.pe(FormTypeHandleHelper.oe()));
            this.Label1 = LabelFactory.qp();
            this.txtInput = OnyxHolder.tb();
            this.txtResult = OnyxHolder.tb();
            this.btnConvert = PewterHolder.za();
            this.btnCopy = PewterHolder.za();
            this.chbLght = CheckBoxFactory.ok();
            this.cmbMethod = SaffronHolder.vo();
            this.chbDish = CheckBoxFactory.ok();
            LumenHolder.su(this);
            HarborHolder.sn(manager, this.Label1, ConfigData.jd(179));
            ControlBinder.od(this.Label1, ConfigData.jd(179));
            HarborHolder.sn(manager, this.txtInput, ConfigData.jd(192));
            ControlBinder.od(this.txtInput, ConfigData.jd(192));
            HarborHolder.sn(manager, this.txtResult, ConfigData.jd(217));
            ControlBinder.od(this.txtResult, ConfigData.jd(217));
            VioletHolder.tp(this.txtResult, EmbeddedData.jb(372) != 0);
            HarborHolder.sn(manager, this.btnConvert, ConfigData.jd(244));
            ControlBinder.od(this.btnConvert, ConfigData.jd(244));
            LotusHolder.uy(this.btnConvert, EmbeddedData.jb(376) != 0);
            HeathHolder.yi(this.btnConvert, new EventHandler(this.btnConvert_Click));
            HarborHolder.sn(manager, this.btnCopy, ConfigData.jd(265));
            ControlBinder.od(this.btnCopy, ConfigData.jd(265));
            LotusHolder.uy(this.btnCopy, EmbeddedData.jb(380) != 0);
            HeathHolder.yi(this.btnCopy, new EventHandler(this.btnCopy_Click));
            HarborHolder.sn(manager, this.chbLght, ConfigData.jd(286));
            CheckBoxSetter.qw(this.chbLght, EmbeddedData.jb(384) != 0);
            CheckStateHelper.nu(this.chbLght, (CheckState) EmbeddedData.jb(388));
            ControlBinder.od(this.chbLght, ConfigData.jd(286));
            LotusHolder.uy(this.chbLght, EmbeddedData.jb(392) != 0);
            HarborHolder.sn(manager, this.cmbMethod, ConfigData.jd(317));
            ListBoxSetter.rl(this.cmbMethod, EmbeddedData.jb(396) != 0);
            ListBox.ObjectCollection items = FalconHolder.uk(this.cmbMethod);
            object[] itemArray = ObjectArrayFactory.vg(EmbeddedData.jb(400));
            itemArray[EmbeddedData.jb(404)] = ResourceLookup.pl(manager, ConfigData.jd(346));
            itemArray[EmbeddedData.jb(408)] = ResourceLookup.pl(manager, ConfigData.jd(387));
            itemArray[EmbeddedData.jb(412)] = ResourceLookup.pl(manager, ConfigData.jd(430));
            itemArray[EmbeddedData.jb(416)] = ResourceLookup.pl(manager, ConfigData.jd(473));
            itemArray[EmbeddedData.jb(420)] = ResourceLookup.pl(manager, ConfigData.jd(516));
            itemArray[EmbeddedData.jb(424)] = ResourceLookup.pl(manager, ConfigData.jd(559));
            itemArray[EmbeddedData.jb(428)] = ResourceLookup.pl(manager, ConfigData.jd(602));
            itemArray[EmbeddedData.jb(432)] = ResourceLookup.pl(manager, ConfigData.jd(645));
            itemArray[EmbeddedData.jb(436)] = ResourceLookup.pl(manager, ConfigData.jd(688));
            itemArray[EmbeddedData.jb(440)] = ResourceLookup.pl(manager, ConfigData.jd(731));
            itemArray[EmbeddedData.jb(444)] = ResourceLookup.pl(manager, ConfigData.jd(774));
            itemArray[EmbeddedData.jb(448)] = ResourceLookup.pl(manager, ConfigData.jd(819));
            itemArray[EmbeddedData.jb(452)] = ResourceLookup.pl(manager, ConfigData.jd(864));
            itemArray[EmbeddedData.jb(456)] = ResourceLookup.pl(manager, ConfigData.jd(909));
            itemArray[EmbeddedData.jb(460)] = ResourceLookup.pl(manager, ConfigData.jd(954));
            itemArray[EmbeddedData.jb(464)] = ResourceLookup.pl(manager, ConfigData.jd(999));
            itemArray[EmbeddedData.jb(468)] = ResourceLookup.pl(manager, ConfigData.jd(1044));
            EmberHolder.sg(items, itemArray);
            ControlBinder.od(this.cmbMethod, ConfigData.jd(317));
            HarborHolder.sn(manager, this.chbDish, ConfigData.jd(1089));
            CheckBoxSetter.qw(this.chbDish, EmbeddedData.jb(472) != 0);
            CheckStateHelper.nu(this.chbDish, (CheckState) EmbeddedData.jb(476));
            ControlBinder.od(this.chbDish, ConfigData.jd(1089));
            LotusHolder.uy(this.chbDish, EmbeddedData.jb(480) != 0);
            BirchHolder.rz(this, this.btnConvert);
            HarborHolder.sn(manager, this, ConfigData.jd(1116));
            IndigoHolder.ur(this, (AutoScaleMode) EmbeddedData.jb(484));
            OpalHolder.vf(ControlCollector.ps(this), this.chbDish);
            OpalHolder.vf(ControlCollector.ps(this), this.cmbMethod);
            OpalHolder.vf(ControlCollector.ps(this), this.chbLght);
            OpalHolder.vf(ControlCollector.ps(this), this.btnCopy);
            OpalHolder.vf(ControlCollector.ps(this), this.btnConvert);
            OpalHolder.vf(ControlCollector.ps(this), this.txtResult);
            OpalHolder.vf(ControlCollector.ps(this), this.txtInput);
            OpalHolder.vf(ControlCollector.ps(this), this.Label1);
            ControlBinder.oc(this, ConfigData.jd(1127));
            FormClosingBinder.rs(this, new FormClosingEventHandler(this.MainForm_FormClosing));
            YarrowHolder.tw(this, EmbeddedData.jb(488) != 0);
            FormInitializer.qi(this);
        }
    }
}
