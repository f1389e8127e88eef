/*
 * Main window of a text conversion tool: a list picks one of 105 conversions, and the right panel
 * holds the source box, a numeric parameter, a trim check box and a read-only result box.
 * BtnRunClick reads and prepares the source, branches on the selected list index to one converter
 * and writes the output to txt_result. LbFunctionsSelectedIndexChanged first resets the parameter
 * control and the source box, then applies at most one special setup, and ArrangeLayout stacks the
 * panel again after any height change. sourceHeight, taken at load, is the base height for those
 * changes, and marginLength is the gap between stacked controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Singletons;

namespace JTools {
    public class MainForm : Interfaces.IAppForm {
        #region MainForm
        /// <summary>
        /// InitializeComponent has to run first, because the list, the text boxes and all event
        /// handlers are created there. The title and the starting list selection are applied only
        /// after that.
        /// </summary>
        public MainForm() {
            InitializeComponent();
            ProviderHolder.SetText(this, SymbolHolder.GetTitle());
            ToolbarHolder.SetSelectedIndex(lb_functions, NumberPool.Get(916));
        }
        #endregion
        #region Event
        /// <summary>
        /// Only one close reason, compared as an int with a pool value, turns closing into hiding:
        /// the result is cleared, the selection is reset, Cancel is set from a pool flag and the
        /// form is hidden. Any other close reason skips the branch and closes normally.
        /// </summary>
        private void MainFormClosingEvent(object sender, System.Windows.Forms.FormClosingEventArgs e) { // MainFormClosingEvent
            if ((int)BooleanHolder.GetCloseReason(e) == NumberPool.Get(44)) {
                ProviderHolder.SetText(txt_result, "");
                ToolbarHolder.SetSelectedIndex(lb_functions, NumberPool.Get(48));
                ConnectionHolder.SetCancel(e, NumberPool.Get(52) != 0);
                FlowHolder.HideForm(this);
            } // if
        } // MainFormClosingEvent(object,System.Windows.Forms.FormClosingEventArgs)

        /// <summary>
        /// The guard keeps null or empty result text away from the clipboard call, so pressing Copy
        /// with no result does nothing.
        /// </summary>
        private void BtnCopyClick(object sender, System.EventArgs e) { // BtnCopyClick
            if (!BinderHolder.IsNullOrEmpty(VectorHolder.GetText(txt_result))) {
                RestoreHolder.SetClipboardText(VectorHolder.GetText(txt_result));
            } // if
        } // BtnCopyClick(object,System.EventArgs)

        /// <summary>
        /// Sets btn_run's Enabled state from one pool flag before the work and from another after
        /// the result is written. txt_source is repainted before the source text is read.
        /// </summary>
        private void BtnRunClick(object sender, System.EventArgs e) { // BtnRunClick
            RegistryHolder.SetEnabled(btn_run, NumberPool.Get(56) != 0);
            BulkheadHolder.Refresh(txt_source);
            string lcSource = VectorHolder.GetText(txt_source);
            // lcType is seeded from the pool and then filled by TryParse through ref. Cases 9 and
            // 10 use it instead of the text.
            long lcType = NumberPool.Get(60);
            // If the whole source parses, the text is used unchanged and the trim box is ignored.
            // Otherwise lcType becomes RedoHolder.Measure of the raw text, taken before
            // normalizing, so the measure and the converted text can come from different forms of
            // the input. For example, parsable input keeps its parsed lcType, while unparsable
            // input gets the measured value.
            if (!FlagHolder.TryParse(lcSource, ref lcType)) {
                lcType = RedoHolder.Measure(lcSource);
                lcSource = PenHolder.Normalize(lcSource);
                if (InterpreterHolder.IsChecked(chk_trim)) {
                    lcSource = RowHolder.Trim(lcSource);
                } // if
            } // if
            // Stays empty for any index without a case, for example when nothing is selected, so
            // the result box is then cleared.
            string lcTemp = "";
            long lcNumber;
            // The list position is the case number, so the item order built in InitializeComponent
            // must match these cases. Most cases pass the prepared lcSource to one converter and
            // pass its output through SingletonHolder20.ToResult before display.
            switch (PluginLoaderHolder.GetSelectedIndex(lb_functions)) {
                case 0:
                    lcTemp = SingletonHolder20.ToResult(DecoderHolder.Convert(lcSource));
                    break;
                case 1:
                    lcTemp = SingletonHolder20.ToResult(ClaimHolder.Convert(lcSource));
                    break;
                case 2:
                    lcTemp = SingletonHolder20.ToResult(ReleaseHolder.Convert(lcSource));
                    break;
                case 3:
                    lcTemp = SingletonHolder20.ToResult(ThreadHolder.Convert(lcSource));
                    break;
                case 4:
                    lcTemp = SingletonHolder20.ToResult(ServiceHolder.Convert(lcSource));
                    break;
                case 5:
                    // Reads the user's numeric parameter from num_code and converts it to int with
                    // SingletonHolder05.ToInt32.
                    lcTemp = SingletonHolder20.ToResult(FrameHolder.Convert(lcSource, SingletonHolder05.ToInt32(ReturnHolder.GetValue(num_code))));
                    break;
                case 6:
                    // Cases 6 and 7 read txt_source again instead of lcSource, so normalizing and
                    // trimming never affect them. The long is passed by ref to FormatNumber.
                    lcNumber = RedoHolder.Measure(VectorHolder.GetText(txt_source));
                    lcTemp = CartHolder.FormatNumber(ref lcNumber);
                    break;
                case 7:
                    lcNumber = SingletonHolder18.Measure(VectorHolder.GetText(txt_source));
                    lcTemp = CartHolder.FormatNumber(ref lcNumber);
                    break;
                case 8:
                    lcTemp = SingletonHolder20.ToResult(CountryHolder.Convert(lcSource));
                    break;
                case 9:
                    // Cases 9 and 10 format lcType, not text: either the parsed number or the
                    // measure taken from the raw text.
                    lcTemp = PaymentHolder.Convert(lcType);
                    break;
                case 10:
                    lcTemp = CurrencyHolder.Convert(lcType);
                    break;
                case 11:
                    // Unlike cases 6 and 7, this measure runs on lcSource after normalizing and
                    // the optional trim.
                    lcNumber = IntegerHolder.Measure(lcSource);
                    lcTemp = CartHolder.FormatNumber(ref lcNumber);
                    break;
                case 12:
                    lcTemp = SingletonHolder02.Convert(lcSource);
                    break;
                case 13:
                    // Builds four parts in sequence. Each part starts again from lcSource with
                    // TextPool(1) removed, splits it on a separator array that has one slot set
                    // from the pool, and composes the pieces with its own count. Parts three and
                    // four reverse the pieces first, so [a, b, c] is composed as [c, b, a].
                    // TextPool(4) is appended after each of the first three parts, and each part
                    // is concatenated onto the text built so far.
                    int lcFirstCount = NumberPool.Get(64);
                    string lcFirstSource = OverrideHolder.Replace(lcSource, TextPool.Get(1), "");
                    char[] lcFirstSeparators = CharArrayFactory.Create(NumberPool.Get(68));
                    lcFirstSeparators[NumberPool.Get(72)] = (char)NumberPool.Get(76);
                    lcTemp = SingletonHolder20.ToResult(SingletonHolder26.Compose(lcFirstCount, AvatarHolder.Split(lcFirstSource, lcFirstSeparators)));
                    lcTemp = DefaultHolder.Concat(lcTemp, TextPool.Get(4));
                    string lcFirstPart = lcTemp;
                    int lcSecondCount = NumberPool.Get(80);
                    string lcSecondSource = OverrideHolder.Replace(lcSource, TextPool.Get(1), "");
                    char[] lcSecondSeparators = CharArrayFactory.Create(NumberPool.Get(84));
                    lcSecondSeparators[NumberPool.Get(88)] = (char)NumberPool.Get(92);
                    lcTemp = DefaultHolder.Concat(lcFirstPart, SingletonHolder20.ToResult(SingletonHolder26.Compose(lcSecondCount, AvatarHolder.Split(lcSecondSource, lcSecondSeparators))));
                    lcTemp = DefaultHolder.Concat(lcTemp, TextPool.Get(4));
                    string lcSecondPart = lcTemp;
                    int lcThirdCount = NumberPool.Get(96);
                    string lcThirdSource = OverrideHolder.Replace(lcSource, TextPool.Get(1), "");
                    char[] lcThirdSeparators = CharArrayFactory.Create(NumberPool.Get(100));
                    lcThirdSeparators[NumberPool.Get(104)] = (char)NumberPool.Get(108);
                    // Reverse is applied to the split array and ToArray turns the sequence back
                    // into the array that Compose takes.
                    lcTemp = DefaultHolder.Concat(lcSecondPart, SingletonHolder20.ToResult(SingletonHolder26.Compose(lcThirdCount, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Reverse(AvatarHolder.Split(lcThirdSource, lcThirdSeparators))))));
                    lcTemp = DefaultHolder.Concat(lcTemp, TextPool.Get(4));
                    string lcThirdPart = lcTemp;
                    int lcFourthCount = NumberPool.Get(112);
                    string lcFourthSource = OverrideHolder.Replace(lcSource, TextPool.Get(1), "");
                    char[] lcFourthSeparators = CharArrayFactory.Create(NumberPool.Get(116));
                    lcFourthSeparators[NumberPool.Get(120)] = (char)NumberPool.Get(124);
                    lcTemp = DefaultHolder.Concat(lcThirdPart, SingletonHolder20.ToResult(SingletonHolder26.Compose(lcFourthCount, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Reverse(AvatarHolder.Split(lcFourthSource, lcFourthSeparators))))));
                    break;
                case 14:
                    lcTemp = SingletonHolder20.ToResult(RegionHolder.Convert(lcSource));
                    break;
                case 15:
                    // Cases 15 and 16 call the same routine and differ only in the boolean flag
                    // taken from the pool. Cases 18 to 20 use an int overload, and case 22 uses
                    // the overload without an argument.
                    lcTemp = TextRoutines.Apply(lcSource, NumberPool.Get(128) != 0);
                    break;
                case 16:
                    lcTemp = TextRoutines.Apply(lcSource, NumberPool.Get(132) != 0);
                    break;
                case 17:
                    lcTemp = SingletonHolder20.ToResult(SingletonHolder01.Convert(lcSource));
                    break;
                case 18:
                    lcTemp = TextRoutines.Apply(lcSource, NumberPool.Get(136));
                    break;
                case 19:
                    lcTemp = TextRoutines.Apply(lcSource, NumberPool.Get(140));
                    break;
                case 20:
                    lcTemp = TextRoutines.Apply(lcSource, NumberPool.Get(144));
                    break;
                case 21:
                    lcTemp = SingletonHolder20.ToResult(SingletonHolder04.Convert(lcSource));
                    break;
                case 22:
                    lcTemp = TextRoutines.Apply(lcSource);
                    break;
                case 23:
                    // TextRoutines.Check output goes straight to the result, without
                    // SingletonHolder20.ToResult.
                    lcTemp = TextRoutines.Check(lcSource);
                    break;
                case 24:
                    lcTemp = SingletonHolder20.ToResult(PhoneHolder.Convert(lcSource));
                    break;
                case 25:
                    lcTemp = SingletonHolder20.ToResult(DeliveryHolder.Convert(lcSource));
                    break;
                case 26:
                    lcTemp = SingletonHolder20.ToResult(SingletonHolder07.Convert(lcSource));
                    break;
                case 27:
                    lcTemp = SingletonHolder20.ToResult(PriceHolder.Convert(lcSource));
                    break;
                case 28:
                    lcTemp = SingletonHolder20.ToResult(DiscountHolder.Convert(lcSource));
                    break;
                case 29:
                    lcTemp = SingletonHolder20.ToResult(CheckoutHolder.Convert(lcSource));
                    break;
                case 30:
                    lcTemp = SingletonHolder20.ToResult(AddressHolder.Convert(lcSource));
                    break;
                case 31:
                    lcTemp = SingletonHolder20.ToResult(SingletonHolder09.Convert(lcSource));
                    break;
                case 32:
                    lcTemp = SingletonHolder20.ToResult(RefundHolder.Convert(lcSource));
                    break;
                case 33:
                    lcTemp = SingletonHolder20.ToResult(CouponHolder.Convert(lcSource));
                    break;
                case 34:
                    // Cases 34 to 37 each pass their own pool flag as the second argument to their
                    // converter.
                    lcTemp = SingletonHolder20.ToResult(SingletonHolder08.Convert(lcSource, NumberPool.Get(148) != 0));
                    break;
                case 35:
                    lcTemp = SingletonHolder20.ToResult(InvoiceHolder.Convert(lcSource, NumberPool.Get(152) != 0));
                    break;
                case 36:
                    lcTemp = SingletonHolder20.ToResult(ManifestHolder.Convert(lcSource, NumberPool.Get(156) != 0));
                    break;
                case 37:
                    lcTemp = SingletonHolder20.ToResult(LocationHolder.Convert(lcSource, NumberPool.Get(160) != 0));
                    break;
                case 38:
                    // Cases 38 and 39 pass a pool value plus the user's parameter. Case 40 passes
                    // only the parameter, and cases 60 to 63 pass only a pool value.
                    lcTemp = SingletonHolder20.ToResult(TextRoutines.Collect(lcSource, NumberPool.Get(164), SingletonHolder05.ToInt32(ReturnHolder.GetValue(num_code))));
                    break;
                case 39:
                    lcTemp = SingletonHolder20.ToResult(TextRoutines.Collect(lcSource, NumberPool.Get(168), SingletonHolder05.ToInt32(ReturnHolder.GetValue(num_code))));
                    break;
                case 40:
                    lcTemp = SingletonHolder20.ToResult(TextRoutines.Check(lcSource, SingletonHolder05.ToInt32(ReturnHolder.GetValue(num_code))));
                    break;
                case 41:
                    // This converter's output is shown directly, without
                    // SingletonHolder20.ToResult.
                    lcTemp = OrderHolder.Convert(lcSource);
                    break;
                case 42:
                    lcTemp = SingletonHolder20.ToResult(SingletonHolder06.Convert(lcSource));
                    break;
                case 43:
                    lcTemp = SingletonHolder20.ToResult(ShipmentHolder.Convert(lcSource));
                    break;
                case 44:
                    lcTemp = SingletonHolder20.ToResult(SingletonHolder03.Convert(lcSource));
                    break;
                case 45:
                    lcTemp = SingletonHolder20.ToResult(SingletonHolder10.Convert(lcSource));
                    break;
                case 46:
                    lcTemp = SingletonHolder20.ToResult(SplitterHolder.Convert(lcSource));
                    break;
                case 47:
                    lcTemp = SingletonHolder20.ToResult(QueryHolder.Convert(lcSource));
                    break;
                case 48:
                    lcTemp = SingletonHolder20.ToResult(TokenHolder.Convert(lcSource));
                    break;
                case 49:
                    lcTemp = SingletonHolder20.ToResult(ConstantHolder.Convert(lcSource));
                    break;
                case 50:
                    lcTemp = SingletonHolder20.ToResult(ScheduleHolder.Convert(lcSource));
                    break;
                case 51:
                    lcTemp = SingletonHolder20.ToResult(InputHolder.Convert(lcSource));
                    break;
                case 52:
                    lcTemp = SingletonHolder20.ToResult(SingletonHolder19.Convert(lcSource));
                    break;
                case 53:
                    lcTemp = SingletonHolder20.ToResult(CatalogHolder.Convert(lcSource));
                    break;
                case 54:
                    lcTemp = SingletonHolder20.ToResult(ScannerHolder.Convert(lcSource));
                    break;
                case 55:
                    lcTemp = SingletonHolder20.ToResult(PointHolder.Convert(lcSource));
                    break;
                case 56:
                    lcTemp = SingletonHolder20.ToResult(BackupHolder.Convert(lcSource));
                    break;
                case 57:
                    lcTemp = SingletonHolder20.ToResult(DecimalHolder.Convert(lcSource));
                    break;
                case 58:
                    lcTemp = SingletonHolder20.ToResult(SocketHolder.Convert(lcSource));
                    break;
                case 59:
                    lcTemp = SingletonHolder20.ToResult(SnapshotStateHolder.Convert(lcSource));
                    break;
                case 60:
                    lcTemp = SingletonHolder20.ToResult(TextRoutines.Collect(lcSource, NumberPool.Get(172)));
                    break;
                case 61:
                    lcTemp = SingletonHolder20.ToResult(TextRoutines.Collect(lcSource, NumberPool.Get(176)));
                    break;
                case 62:
                    lcTemp = SingletonHolder20.ToResult(TextRoutines.Collect(lcSource, NumberPool.Get(180)));
                    break;
                case 63:
                    lcTemp = SingletonHolder20.ToResult(TextRoutines.Collect(lcSource, NumberPool.Get(184)));
                    break;
                case 64:
                    lcTemp = SingletonHolder20.ToResult(ResolverHolder.Convert(lcSource));
                    break;
                case 65:
                    lcTemp = SingletonHolder20.ToResult(MenuHolder.Convert(lcSource));
                    break;
                case 66:
                    lcTemp = SingletonHolder20.ToResult(MetricHolder.Convert(lcSource));
                    break;
                case 67:
                    lcTemp = SingletonHolder20.ToResult(ConfigHolder.Convert(lcSource));
                    break;
                case 68:
                    lcTemp = SingletonHolder20.ToResult(ConfigurationHolder.Convert(lcSource));
                    break;
                case 69:
                    lcTemp = SingletonHolder20.ToResult(ProfileHolder.Convert(lcSource));
                    break;
                case 70:
                    lcTemp = SingletonHolder20.ToResult(IconHolder.Convert(lcSource));
                    break;
                case 71:
                    lcTemp = SingletonHolder20.ToResult(ScriptHolder.Convert(lcSource));
                    break;
                case 72:
                    lcTemp = SingletonHolder20.ToResult(BucketHolder.Convert(lcSource));
                    break;
                case 73:
                    lcTemp = SingletonHolder20.ToResult(ReflectionHolder.Convert(lcSource));
                    break;
                case 74:
                    lcTemp = SingletonHolder20.ToResult(FilterHolder.Convert(lcSource));
                    break;
                case 75:
                    lcTemp = SingletonHolder20.ToResult(TokenStoreHolder.Convert(lcSource));
                    break;
                case 76:
                    lcTemp = SingletonHolder20.ToResult(MergeHolder.Convert(lcSource));
                    break;
                case 77:
                    lcTemp = SingletonHolder20.ToResult(ThrottleHolder.Convert(lcSource));
                    break;
                case 78:
                    lcTemp = SingletonHolder20.ToResult(ModuleHolder.Convert(lcSource));
                    break;
                case 79:
                    lcTemp = SingletonHolder20.ToResult(AuditHolder.Convert(lcSource));
                    break;
                case 80:
                    lcTemp = SingletonHolder20.ToResult(SelectionHolder.Convert(lcSource));
                    break;
                case 81:
                    lcTemp = SingletonHolder20.ToResult(SingletonHolder12.Convert(lcSource));
                    break;
                case 82:
                    lcTemp = SingletonHolder20.ToResult(PrinterHolder.Convert(lcSource));
                    break;
                case 83:
                    lcTemp = SingletonHolder20.ToResult(ActionHolder.Convert(lcSource));
                    break;
                case 84:
                    lcTemp = SingletonHolder20.ToResult(MarkerHolder.Convert(lcSource));
                    break;
                case 85:
                    lcTemp = SingletonHolder20.ToResult(SymbolTableHolder.Convert(lcSource));
                    break;
                case 86:
                    // Encodes the source with a mode taken from the pool.
                    lcTemp = SingletonHolder20.ToResult(KeyboardHolder.Encode(lcSource, NumberPool.Get(188)));
                    break;
                case 87:
                    // Cases 87 to 96 call the same Translate and differ only in the pool mode
                    // value and the pool flag.
                    lcTemp = SingletonHolder20.ToResult(CalendarHolder.Translate(lcSource, NumberPool.Get(192), NumberPool.Get(196) != 0));
                    break;
                case 88:
                    lcTemp = SingletonHolder20.ToResult(CalendarHolder.Translate(lcSource, NumberPool.Get(200), NumberPool.Get(204) != 0));
                    break;
                case 89:
                    lcTemp = SingletonHolder20.ToResult(CalendarHolder.Translate(lcSource, NumberPool.Get(208), NumberPool.Get(212) != 0));
                    break;
                case 90:
                    lcTemp = SingletonHolder20.ToResult(CalendarHolder.Translate(lcSource, NumberPool.Get(216), NumberPool.Get(220) != 0));
                    break;
                case 91:
                    lcTemp = SingletonHolder20.ToResult(CalendarHolder.Translate(lcSource, NumberPool.Get(224), NumberPool.Get(228) != 0));
                    break;
                case 92:
                    lcTemp = SingletonHolder20.ToResult(CalendarHolder.Translate(lcSource, NumberPool.Get(232), NumberPool.Get(236) != 0));
                    break;
                case 93:
                    lcTemp = SingletonHolder20.ToResult(CalendarHolder.Translate(lcSource, NumberPool.Get(240), NumberPool.Get(244) != 0));
                    break;
                case 94:
                    lcTemp = SingletonHolder20.ToResult(CalendarHolder.Translate(lcSource, NumberPool.Get(248), NumberPool.Get(252) != 0));
                    break;
                case 95:
                    lcTemp = SingletonHolder20.ToResult(CalendarHolder.Translate(lcSource, NumberPool.Get(256), NumberPool.Get(260) != 0));
                    break;
                case 96:
                    lcTemp = SingletonHolder20.ToResult(CalendarHolder.Translate(lcSource, NumberPool.Get(264), NumberPool.Get(268) != 0));
                    break;
                case 97:
                    // Cases 97 to 104 encode with different pool modes and then remove every
                    // TextPool(65) from the encoded text before passing it to ToResult.
                    lcTemp = SingletonHolder20.ToResult(OverrideHolder.Replace(KeyboardHolder.Encode(lcSource, NumberPool.Get(272)), TextPool.Get(65), ""));
                    break;
                case 98:
                    lcTemp = SingletonHolder20.ToResult(OverrideHolder.Replace(KeyboardHolder.Encode(lcSource, NumberPool.Get(276)), TextPool.Get(65), ""));
                    break;
                case 99:
                    lcTemp = SingletonHolder20.ToResult(OverrideHolder.Replace(KeyboardHolder.Encode(lcSource, NumberPool.Get(280)), TextPool.Get(65), ""));
                    break;
                case 100:
                    lcTemp = SingletonHolder20.ToResult(OverrideHolder.Replace(KeyboardHolder.Encode(lcSource, NumberPool.Get(284)), TextPool.Get(65), ""));
                    break;
                case 101:
                    lcTemp = SingletonHolder20.ToResult(OverrideHolder.Replace(KeyboardHolder.Encode(lcSource, NumberPool.Get(288)), TextPool.Get(65), ""));
                    break;
                case 102:
                    lcTemp = SingletonHolder20.ToResult(OverrideHolder.Replace(KeyboardHolder.Encode(lcSource, NumberPool.Get(292)), TextPool.Get(65), ""));
                    break;
                case 103:
                    lcTemp = SingletonHolder20.ToResult(OverrideHolder.Replace(KeyboardHolder.Encode(lcSource, NumberPool.Get(296)), TextPool.Get(65), ""));
                    break;
                case 104:
                    lcTemp = SingletonHolder20.ToResult(OverrideHolder.Replace(KeyboardHolder.Encode(lcSource, NumberPool.Get(300)), TextPool.Get(65), ""));
                    break;
            } // switch
            // The result is written before the button state is set again, so the button's second
            // state only comes after the output is shown.
            ProviderHolder.SetText(txt_result, lcTemp);
            RegistryHolder.SetEnabled(btn_run, NumberPool.Get(304) != 0);
        } // BtnRunClick(object,System.EventArgs)

        /// <summary>
        /// Every selection change first sets the defaults: visibility, Minimum of one, value,
        /// multiline flag, height restored to sourceHeight, and layout. Then at most one of the
        /// special branches below runs, and each one returns. Because the defaults always come
        /// first, nothing set for an earlier entry carries over to the next one.
        /// </summary>
        private void LbFunctionsSelectedIndexChanged(object sender, System.EventArgs e) { // LbFunctionsSelectedIndexChanged
            WriterHolder.SetVisible(NumCodeLabel, NumberPool.Get(308) != 0);
            WriterHolder.SetVisible(num_code, NumberPool.Get(312) != 0);
            // Minimum is reset before Value is set. An earlier branch may have left the range at
            // zero to zero, and NumericUpDown rejects a Value outside its range.
            LayoutHolder.SetMinimum(num_code, System.Decimal.One);
            SingletonHolder23.SetValue(num_code, new System.Decimal(NumberPool.Get(316)));
            PatchHolder.SetMultiline(txt_source, NumberPool.Get(320) != 0);
            // Undoes any height multiplied by an earlier multiline entry.
            GuidHolder.SetHeight(txt_source, sourceHeight);
            ArrangeLayout();
            // This branch changes only the caption, the range and the visibility, not the height.
            // Because of that, the layout already applied by the reset is still valid and
            // ArrangeLayout is not called again.
            if (PluginLoaderHolder.GetSelectedIndex(lb_functions) == NumberPool.Get(324)) {
                ProviderHolder.SetText(NumCodeLabel, NullHolder.GetCaption());
                // Maximum is set before Minimum.
                DiagnosticHolder.SetMaximum(num_code, new System.Decimal(NumberPool.Get(328)));
                LayoutHolder.SetMinimum(num_code, new System.Decimal(NumberPool.Get(332)));
                WriterHolder.SetVisible(NumCodeLabel, NumberPool.Get(336) != 0);
                WriterHolder.SetVisible(num_code, NumberPool.Get(340) != 0);
                return;
            } // if
            // Makes the source multiline, multiplies its base height by a pool factor and loads
            // sample text: a caption with TextPool(65) replaced by a separator. ArrangeLayout runs
            // again because the height changed.
            if (PluginLoaderHolder.GetSelectedIndex(lb_functions) == NumberPool.Get(344)) {
                PatchHolder.SetMultiline(txt_source, NumberPool.Get(348) != 0);
                GuidHolder.SetHeight(txt_source, sourceHeight * NumberPool.Get(352));
                ProviderHolder.SetText(txt_source, StageHolder.Replace(SessionHolder.GetCaption(), TextPool.Get(65), TicketHolder.GetSeparator()));
                ArrangeLayout();
                return;
            } // if
            // Two list entries share this setup. With Minimum and Maximum both set to zero, the
            // parameter can only hold zero while still being shown.
            if (PluginLoaderHolder.GetSelectedIndex(lb_functions) == NumberPool.Get(356) || PluginLoaderHolder.GetSelectedIndex(lb_functions) == NumberPool.Get(360)) {
                PatchHolder.SetMultiline(txt_source, NumberPool.Get(364) != 0);
                GuidHolder.SetHeight(txt_source, sourceHeight * NumberPool.Get(368));
                ProviderHolder.SetText(txt_source, SorterHolder.GetSample());
                ProviderHolder.SetText(NumCodeLabel, AnimationHolder.GetCaption());
                LayoutHolder.SetMinimum(num_code, System.Decimal.Zero);
                DiagnosticHolder.SetMaximum(num_code, System.Decimal.Zero);
                WriterHolder.SetVisible(NumCodeLabel, NumberPool.Get(372) != 0);
                WriterHolder.SetVisible(num_code, NumberPool.Get(376) != 0);
                ArrangeLayout();
                return;
            } // if
            // This is the last branch, so it needs no return. Its range is set from one up to a
            // pool maximum.
            if (PluginLoaderHolder.GetSelectedIndex(lb_functions) == NumberPool.Get(380)) {
                PatchHolder.SetMultiline(txt_source, NumberPool.Get(384) != 0);
                GuidHolder.SetHeight(txt_source, sourceHeight * NumberPool.Get(388));
                ProviderHolder.SetText(txt_source, StageHolder.Replace(SessionHolder.GetCaption(), TextPool.Get(65), TicketHolder.GetSeparator()));
                ProviderHolder.SetText(NumCodeLabel, SessionHolder.GetCaption());
                LayoutHolder.SetMinimum(num_code, System.Decimal.One);
                DiagnosticHolder.SetMaximum(num_code, new System.Decimal(NumberPool.Get(392)));
                WriterHolder.SetVisible(NumCodeLabel, NumberPool.Get(396) != 0);
                WriterHolder.SetVisible(num_code, NumberPool.Get(400) != 0);
                ArrangeLayout();
            } // if
        } // LbFunctionsSelectedIndexChanged(object,System.EventArgs)

        /// <summary>
        /// Stacks the right panel from top to bottom: num_code goes below txt_source plus
        /// marginLength, the label is centred against num_code, chk_trim shares the label's top,
        /// and txt_result goes below num_code. For example, with txt_source at top 40 and height
        /// 20, num_code goes to 60 plus marginLength.
        /// </summary>
        private void ArrangeLayout() { // ArrangeLayout
            // The current anchor is kept, replaced while the sizes are set, and restored at the
            // end, so later window resizes use the original anchoring.
            System.Windows.Forms.AnchorStyles lcAnchor = AddonHolder.GetAnchor(txt_result);
            TouchHolder.SetAnchor(txt_result, (System.Windows.Forms.AnchorStyles)NumberPool.Get(404));
            ClipboardHolder.SetTop(num_code, HasherHolder.GetTop(txt_source) + EnvelopeHolder.GetHeight(txt_source) + marginLength);
            // The height difference divided by a pool value gives the label's offset from
            // num_code's top.
            ClipboardHolder.SetTop(NumCodeLabel, HasherHolder.GetTop(num_code) + (EnvelopeHolder.GetHeight(num_code) - EnvelopeHolder.GetHeight(NumCodeLabel)) / NumberPool.Get(408));
            ClipboardHolder.SetTop(chk_trim, HasherHolder.GetTop(NumCodeLabel));
            ClipboardHolder.SetTop(txt_result, HasherHolder.GetTop(num_code) + EnvelopeHolder.GetHeight(num_code) + marginLength);
            // The result fills the rest of panel 2: the panel height minus the result's top, minus
            // its left offset times a pool factor. The width is derived from the left offset in
            // the same way.
            GuidHolder.SetHeight(txt_result, SingletonHolder15.GetHeight(NotifierHolder.GetPanel2(split_main)) - HasherHolder.GetTop(txt_result) - TextHolder.GetLeft(txt_result) * NumberPool.Get(412));
            CultureHolder.SetWidth(txt_result, LoaderHolder.GetWidth(NotifierHolder.GetPanel2(split_main)) - TextHolder.GetLeft(txt_result) * NumberPool.Get(416));
            TouchHolder.SetAnchor(txt_result, lcAnchor);
        } // ArrangeLayout()

        /// <summary>
        /// Wired to KeyDown of both txt_source and num_code. One key code runs the conversion,
        /// except when the selected entry equals a pool index. The call passes a null sender and
        /// EmptyArgs, and BtnRunClick ignores both.
        /// </summary>
        private void TextKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { // TextKeyDown
            if ((int)PoolHolder.GetKeyCode(e) == NumberPool.Get(420)) {
                if (PluginLoaderHolder.GetSelectedIndex(lb_functions) != NumberPool.Get(424)) {
                    BtnRunClick(null, EmptyArgsHolder.EmptyArgs); // BtnRunClick(object,System.EventArgs)
                } // if
            } // if
        } // TextKeyDown(object,System.Windows.Forms.KeyEventArgs)

        /// <summary>
        /// Sends the result back as input: every TextPool(1) is removed, then TextPool(70) is
        /// replaced with TextPool(73). Setting the text also updates the count label through
        /// TxtSourceTextChanged.
        /// </summary>
        private void BtnBackClick(object sender, System.EventArgs e) { // BtnBackClick
            ProviderHolder.SetText(txt_source, OverrideHolder.Replace(OverrideHolder.Replace(VectorHolder.GetText(txt_result), TextPool.Get(1), ""), TextPool.Get(70), TextPool.Get(73)));
        } // BtnBackClick(object,System.EventArgs)

        /// <summary>
        /// On every resize, the split container is refreshed and invalidated so its panels redraw
        /// at the new size.
        /// </summary>
        private void MainFormSetFitting(object sender, System.EventArgs e) { // MainFormSetFitting
            FlowHolder.RefreshControl(split_main);
            CommitHolder.Invalidate(split_main);
        } // MainFormSetFitting(object,System.EventArgs)

        /// <summary>
        /// On every source edit, the normalized text is counted and the count is written into
        /// PropertyStringListLabel using the TextPool(76) format. The count goes by ref into
        /// PolicyHolder.Format.
        /// </summary>
        private void TxtSourceTextChanged(object sender, System.EventArgs e) { // TxtSourceTextChanged
            System.Windows.Forms.Label lcLabel = PropertyStringListLabel;
            int lcLength = StackHolder.Count(PenHolder.Normalize(VectorHolder.GetText(txt_source)));
            ProviderHolder.SetText(lcLabel, PolicyHolder.Format(ref lcLength, TextPool.Get(76)));
        } // TxtSourceTextChanged(object,System.EventArgs)

        /// <summary>
        /// Records txt_source's height as laid out at load. This is the base height that selection
        /// changes restore or multiply.
        /// </summary>
        private void MainFormLoadEvent(object sender, System.EventArgs e) { // MainFormLoadEvent
            sourceHeight = EnvelopeHolder.GetHeight(txt_source);
        } // MainFormLoadEvent(object,System.EventArgs)
        #endregion
        #region Member
        /// <summary>
        /// Disposes the components container only when disposing and when it is not null, then
        /// always calls the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    FieldHolder.Dispose(components);
                } // if
            } // if
            ImportHolder.DisposeBase(this, disposing);
        }

        /// <summary>
        /// Creates all controls and suspends layout on both panels, the split container and the
        /// form. It applies resources by name, fills lb_functions with 105 resource strings and
        /// wires every handler, then resumes layout and ends initialization in reverse order. The
        /// list order must stay in step with the case numbers in BtnRunClick.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager lcResources = StyleHolder.CreateResourceManager(ScopeHolder.GetTypeFromHandle(FormTypeHandle.Get()));
            split_main = DebugHolder.CreateSplitContainer();
            lb_functions = RouterHolder.CreateListBox();
            PropertyStringListLabel = BannerHolder.CreateLabel();
            UnicodeStringListLabel = BannerHolder.CreateLabel();
            num_code = QuotaHolder.CreateNumericUpDown();
            txt_source = PathHolder.CreateTextBox();
            NumCodeLabel = BannerHolder.CreateLabel();
            txt_result = PathHolder.CreateTextBox();
            chk_trim = EnvironmentHolder.CreateCheckBox();
            btn_copy = ViewHolder.CreateButton();
            btn_run = ViewHolder.CreateButton();
            btn_back = ViewHolder.CreateButton();
            AssetHolder.BeginInit(split_main);
            ValidatorHolder.SuspendLayout(RetryPolicyHolder.GetPanel1(split_main));
            ValidatorHolder.SuspendLayout(NotifierHolder.GetPanel2(split_main));
            ValidatorHolder.SuspendLayout(split_main);
            AssetHolder.BeginInit(num_code);
            ValidatorHolder.SuspendFormLayout(this);
            UpgradeHolder.ApplyResources(lcResources, split_main, TextPool.Get(83));
            PipeHolder.SetBackColor(split_main, AccountHolder.GetColor());
            PackageHolder.SetBorderStyle(split_main, (System.Windows.Forms.BorderStyle)NumberPool.Get(428));
            WorkerHolder.SetFixedPanel(split_main, (System.Windows.Forms.FixedPanel)NumberPool.Get(432));
            ValueHolder.SetName(split_main, TextPool.Get(83));
            PipeHolder.SetBackColor(RetryPolicyHolder.GetPanel1(split_main), GatewayHolder.GetColor());
            PhaseHolder.Add(CredentialHolder.GetControls(RetryPolicyHolder.GetPanel1(split_main)), lb_functions);
            PipeHolder.SetBackColor(NotifierHolder.GetPanel2(split_main), GatewayHolder.GetColor());
            PhaseHolder.Add(CredentialHolder.GetControls(NotifierHolder.GetPanel2(split_main)), PropertyStringListLabel);
            PhaseHolder.Add(CredentialHolder.GetControls(NotifierHolder.GetPanel2(split_main)), UnicodeStringListLabel);
            PhaseHolder.Add(CredentialHolder.GetControls(NotifierHolder.GetPanel2(split_main)), num_code);
            PhaseHolder.Add(CredentialHolder.GetControls(NotifierHolder.GetPanel2(split_main)), txt_source);
            PhaseHolder.Add(CredentialHolder.GetControls(NotifierHolder.GetPanel2(split_main)), NumCodeLabel);
            PhaseHolder.Add(CredentialHolder.GetControls(NotifierHolder.GetPanel2(split_main)), txt_result);
            PhaseHolder.Add(CredentialHolder.GetControls(NotifierHolder.GetPanel2(split_main)), chk_trim);
            UpgradeHolder.ApplyResources(lcResources, lb_functions, TextPool.Get(114));
            SnapshotHolder.SetFormattingEnabled(lb_functions, NumberPool.Get(436) != 0);
            System.Windows.Forms.ListBox.ObjectCollection lcItems = SingletonHolder14.GetItems(lb_functions);
            object[] lcNames = ObjectArrayFactory.Create(NumberPool.Get(440));
            lcNames[NumberPool.Get(444)] = ConverterHolder.GetString(lcResources, TextPool.Get(143));
            lcNames[NumberPool.Get(448)] = ConverterHolder.GetString(lcResources, TextPool.Get(184));
            lcNames[NumberPool.Get(452)] = ConverterHolder.GetString(lcResources, TextPool.Get(227));
            lcNames[NumberPool.Get(456)] = ConverterHolder.GetString(lcResources, TextPool.Get(270));
            lcNames[NumberPool.Get(460)] = ConverterHolder.GetString(lcResources, TextPool.Get(313));
            lcNames[NumberPool.Get(464)] = ConverterHolder.GetString(lcResources, TextPool.Get(356));
            lcNames[NumberPool.Get(468)] = ConverterHolder.GetString(lcResources, TextPool.Get(399));
            lcNames[NumberPool.Get(472)] = ConverterHolder.GetString(lcResources, TextPool.Get(442));
            lcNames[NumberPool.Get(476)] = ConverterHolder.GetString(lcResources, TextPool.Get(485));
            lcNames[NumberPool.Get(480)] = ConverterHolder.GetString(lcResources, TextPool.Get(528));
            lcNames[NumberPool.Get(484)] = ConverterHolder.GetString(lcResources, TextPool.Get(571));
            lcNames[NumberPool.Get(488)] = ConverterHolder.GetString(lcResources, TextPool.Get(616));
            lcNames[NumberPool.Get(492)] = ConverterHolder.GetString(lcResources, TextPool.Get(661));
            lcNames[NumberPool.Get(496)] = ConverterHolder.GetString(lcResources, TextPool.Get(706));
            lcNames[NumberPool.Get(500)] = ConverterHolder.GetString(lcResources, TextPool.Get(751));
            lcNames[NumberPool.Get(504)] = ConverterHolder.GetString(lcResources, TextPool.Get(796));
            lcNames[NumberPool.Get(508)] = ConverterHolder.GetString(lcResources, TextPool.Get(841));
            lcNames[NumberPool.Get(512)] = ConverterHolder.GetString(lcResources, TextPool.Get(886));
            lcNames[NumberPool.Get(516)] = ConverterHolder.GetString(lcResources, TextPool.Get(931));
            lcNames[NumberPool.Get(520)] = ConverterHolder.GetString(lcResources, TextPool.Get(976));
            lcNames[NumberPool.Get(524)] = ConverterHolder.GetString(lcResources, TextPool.Get(1021));
            lcNames[NumberPool.Get(528)] = ConverterHolder.GetString(lcResources, TextPool.Get(1066));
            lcNames[NumberPool.Get(532)] = ConverterHolder.GetString(lcResources, TextPool.Get(1111));
            lcNames[NumberPool.Get(536)] = ConverterHolder.GetString(lcResources, TextPool.Get(1156));
            lcNames[NumberPool.Get(540)] = ConverterHolder.GetString(lcResources, TextPool.Get(1201));
            lcNames[NumberPool.Get(544)] = ConverterHolder.GetString(lcResources, TextPool.Get(1246));
            lcNames[NumberPool.Get(548)] = ConverterHolder.GetString(lcResources, TextPool.Get(1291));
            lcNames[NumberPool.Get(552)] = ConverterHolder.GetString(lcResources, TextPool.Get(1336));
            lcNames[NumberPool.Get(556)] = ConverterHolder.GetString(lcResources, TextPool.Get(1381));
            lcNames[NumberPool.Get(560)] = ConverterHolder.GetString(lcResources, TextPool.Get(1426));
            lcNames[NumberPool.Get(564)] = ConverterHolder.GetString(lcResources, TextPool.Get(1471));
            lcNames[NumberPool.Get(568)] = ConverterHolder.GetString(lcResources, TextPool.Get(1516));
            lcNames[NumberPool.Get(572)] = ConverterHolder.GetString(lcResources, TextPool.Get(1561));
            lcNames[NumberPool.Get(576)] = ConverterHolder.GetString(lcResources, TextPool.Get(1606));
            lcNames[NumberPool.Get(580)] = ConverterHolder.GetString(lcResources, TextPool.Get(1651));
            lcNames[NumberPool.Get(584)] = ConverterHolder.GetString(lcResources, TextPool.Get(1696));
            lcNames[NumberPool.Get(588)] = ConverterHolder.GetString(lcResources, TextPool.Get(1741));
            lcNames[NumberPool.Get(592)] = ConverterHolder.GetString(lcResources, TextPool.Get(1786));
            lcNames[NumberPool.Get(596)] = ConverterHolder.GetString(lcResources, TextPool.Get(1831));
            lcNames[NumberPool.Get(600)] = ConverterHolder.GetString(lcResources, TextPool.Get(1876));
            lcNames[NumberPool.Get(604)] = ConverterHolder.GetString(lcResources, TextPool.Get(1921));
            lcNames[NumberPool.Get(608)] = ConverterHolder.GetString(lcResources, TextPool.Get(1966));
            lcNames[NumberPool.Get(612)] = ConverterHolder.GetString(lcResources, TextPool.Get(2011));
            lcNames[NumberPool.Get(616)] = ConverterHolder.GetString(lcResources, TextPool.Get(2056));
            lcNames[NumberPool.Get(620)] = ConverterHolder.GetString(lcResources, TextPool.Get(2101));
            lcNames[NumberPool.Get(624)] = ConverterHolder.GetString(lcResources, TextPool.Get(2146));
            lcNames[NumberPool.Get(628)] = ConverterHolder.GetString(lcResources, TextPool.Get(2191));
            lcNames[NumberPool.Get(632)] = ConverterHolder.GetString(lcResources, TextPool.Get(2236));
            lcNames[NumberPool.Get(636)] = ConverterHolder.GetString(lcResources, TextPool.Get(2281));
            lcNames[NumberPool.Get(640)] = ConverterHolder.GetString(lcResources, TextPool.Get(2326));
            lcNames[NumberPool.Get(644)] = ConverterHolder.GetString(lcResources, TextPool.Get(2371));
            lcNames[NumberPool.Get(648)] = ConverterHolder.GetString(lcResources, TextPool.Get(2416));
            lcNames[NumberPool.Get(652)] = ConverterHolder.GetString(lcResources, TextPool.Get(2461));
            lcNames[NumberPool.Get(656)] = ConverterHolder.GetString(lcResources, TextPool.Get(2506));
            lcNames[NumberPool.Get(660)] = ConverterHolder.GetString(lcResources, TextPool.Get(2551));
            lcNames[NumberPool.Get(664)] = ConverterHolder.GetString(lcResources, TextPool.Get(2596));
            lcNames[NumberPool.Get(668)] = ConverterHolder.GetString(lcResources, TextPool.Get(2641));
            lcNames[NumberPool.Get(672)] = ConverterHolder.GetString(lcResources, TextPool.Get(2686));
            lcNames[NumberPool.Get(676)] = ConverterHolder.GetString(lcResources, TextPool.Get(2731));
            lcNames[NumberPool.Get(680)] = ConverterHolder.GetString(lcResources, TextPool.Get(2776));
            lcNames[NumberPool.Get(684)] = ConverterHolder.GetString(lcResources, TextPool.Get(2821));
            lcNames[NumberPool.Get(688)] = ConverterHolder.GetString(lcResources, TextPool.Get(2866));
            lcNames[NumberPool.Get(692)] = ConverterHolder.GetString(lcResources, TextPool.Get(2911));
            lcNames[NumberPool.Get(696)] = ConverterHolder.GetString(lcResources, TextPool.Get(2956));
            lcNames[NumberPool.Get(700)] = ConverterHolder.GetString(lcResources, TextPool.Get(3001));
            lcNames[NumberPool.Get(704)] = ConverterHolder.GetString(lcResources, TextPool.Get(3046));
            lcNames[NumberPool.Get(708)] = ConverterHolder.GetString(lcResources, TextPool.Get(3091));
            lcNames[NumberPool.Get(712)] = ConverterHolder.GetString(lcResources, TextPool.Get(3136));
            lcNames[NumberPool.Get(716)] = ConverterHolder.GetString(lcResources, TextPool.Get(3181));
            lcNames[NumberPool.Get(720)] = ConverterHolder.GetString(lcResources, TextPool.Get(3226));
            lcNames[NumberPool.Get(724)] = ConverterHolder.GetString(lcResources, TextPool.Get(3271));
            lcNames[NumberPool.Get(728)] = ConverterHolder.GetString(lcResources, TextPool.Get(3316));
            lcNames[NumberPool.Get(732)] = ConverterHolder.GetString(lcResources, TextPool.Get(3361));
            lcNames[NumberPool.Get(736)] = ConverterHolder.GetString(lcResources, TextPool.Get(3406));
            lcNames[NumberPool.Get(740)] = ConverterHolder.GetString(lcResources, TextPool.Get(3451));
            lcNames[NumberPool.Get(744)] = ConverterHolder.GetString(lcResources, TextPool.Get(3496));
            lcNames[NumberPool.Get(748)] = ConverterHolder.GetString(lcResources, TextPool.Get(3541));
            lcNames[NumberPool.Get(752)] = ConverterHolder.GetString(lcResources, TextPool.Get(3586));
            lcNames[NumberPool.Get(756)] = ConverterHolder.GetString(lcResources, TextPool.Get(3631));
            lcNames[NumberPool.Get(760)] = ConverterHolder.GetString(lcResources, TextPool.Get(3676));
            lcNames[NumberPool.Get(764)] = ConverterHolder.GetString(lcResources, TextPool.Get(3721));
            lcNames[NumberPool.Get(768)] = ConverterHolder.GetString(lcResources, TextPool.Get(3766));
            lcNames[NumberPool.Get(772)] = ConverterHolder.GetString(lcResources, TextPool.Get(3811));
            lcNames[NumberPool.Get(776)] = ConverterHolder.GetString(lcResources, TextPool.Get(3856));
            lcNames[NumberPool.Get(780)] = ConverterHolder.GetString(lcResources, TextPool.Get(3901));
            lcNames[NumberPool.Get(784)] = ConverterHolder.GetString(lcResources, TextPool.Get(3946));
            lcNames[NumberPool.Get(788)] = ConverterHolder.GetString(lcResources, TextPool.Get(3991));
            lcNames[NumberPool.Get(792)] = ConverterHolder.GetString(lcResources, TextPool.Get(4036));
            lcNames[NumberPool.Get(796)] = ConverterHolder.GetString(lcResources, TextPool.Get(4081));
            lcNames[NumberPool.Get(800)] = ConverterHolder.GetString(lcResources, TextPool.Get(4126));
            lcNames[NumberPool.Get(804)] = ConverterHolder.GetString(lcResources, TextPool.Get(4171));
            lcNames[NumberPool.Get(808)] = ConverterHolder.GetString(lcResources, TextPool.Get(4216));
            lcNames[NumberPool.Get(812)] = ConverterHolder.GetString(lcResources, TextPool.Get(4261));
            lcNames[NumberPool.Get(816)] = ConverterHolder.GetString(lcResources, TextPool.Get(4306));
            lcNames[NumberPool.Get(820)] = ConverterHolder.GetString(lcResources, TextPool.Get(4351));
            lcNames[NumberPool.Get(824)] = ConverterHolder.GetString(lcResources, TextPool.Get(4396));
            lcNames[NumberPool.Get(828)] = ConverterHolder.GetString(lcResources, TextPool.Get(4441));
            lcNames[NumberPool.Get(832)] = ConverterHolder.GetString(lcResources, TextPool.Get(4486));
            lcNames[NumberPool.Get(836)] = ConverterHolder.GetString(lcResources, TextPool.Get(4531));
            lcNames[NumberPool.Get(840)] = ConverterHolder.GetString(lcResources, TextPool.Get(4576));
            lcNames[NumberPool.Get(844)] = ConverterHolder.GetString(lcResources, TextPool.Get(4621));
            lcNames[NumberPool.Get(848)] = ConverterHolder.GetString(lcResources, TextPool.Get(4668));
            lcNames[NumberPool.Get(852)] = ConverterHolder.GetString(lcResources, TextPool.Get(4715));
            lcNames[NumberPool.Get(856)] = ConverterHolder.GetString(lcResources, TextPool.Get(4762));
            lcNames[NumberPool.Get(860)] = ConverterHolder.GetString(lcResources, TextPool.Get(4809));
            ListenerHolder.AddRange(lcItems, lcNames);
            ValueHolder.SetName(lb_functions, TextPool.Get(114));
            MonitorHolder.AddSelectedIndexChanged(lb_functions, new System.EventHandler(LbFunctionsSelectedIndexChanged));
            UpgradeHolder.ApplyResources(lcResources, PropertyStringListLabel, TextPool.Get(4856));
            ValueHolder.SetName(PropertyStringListLabel, TextPool.Get(4856));
            UpgradeHolder.ApplyResources(lcResources, UnicodeStringListLabel, TextPool.Get(4879));
            ValueHolder.SetName(UnicodeStringListLabel, TextPool.Get(4879));
            UpgradeHolder.ApplyResources(lcResources, num_code, TextPool.Get(4892));
            ValueHolder.SetName(num_code, TextPool.Get(4892));
            LocaleHolder.AddKeyDown(num_code, new System.Windows.Forms.KeyEventHandler(TextKeyDown));
            UpgradeHolder.ApplyResources(lcResources, txt_source, TextPool.Get(4919));
            ValueHolder.SetName(txt_source, TextPool.Get(4919));
            KeywordHolder.AddTextChanged(txt_source, new System.EventHandler(TxtSourceTextChanged));
            LocaleHolder.AddKeyDown(txt_source, new System.Windows.Forms.KeyEventHandler(TextKeyDown));
            UpgradeHolder.ApplyResources(lcResources, NumCodeLabel, TextPool.Get(4944));
            ValueHolder.SetName(NumCodeLabel, TextPool.Get(4944));
            UpgradeHolder.ApplyResources(lcResources, txt_result, TextPool.Get(4967));
            ValueHolder.SetName(txt_result, TextPool.Get(4967));
            JoystickHolder.SetReadOnly(txt_result, NumberPool.Get(864) != 0);
            UpgradeHolder.ApplyResources(lcResources, chk_trim, TextPool.Get(4994));
            SingletonHolder22.SetChecked(chk_trim, NumberPool.Get(868) != 0);
            FileHolder.SetCheckState(chk_trim, (System.Windows.Forms.CheckState)NumberPool.Get(872));
            ValueHolder.SetName(chk_trim, TextPool.Get(4994));
            EmitterHolder.SetUseVisualStyleBackColor(chk_trim, NumberPool.Get(876) != 0);
            UpgradeHolder.ApplyResources(lcResources, btn_copy, TextPool.Get(5025));
            ValueHolder.SetName(btn_copy, TextPool.Get(5025));
            EmitterHolder.SetUseVisualStyleBackColor(btn_copy, NumberPool.Get(880) != 0);
            TransformHolder.AddClick(btn_copy, new System.EventHandler(BtnCopyClick));
            UpgradeHolder.ApplyResources(lcResources, btn_run, TextPool.Get(5046));
            ValueHolder.SetName(btn_run, TextPool.Get(5046));
            EmitterHolder.SetUseVisualStyleBackColor(btn_run, NumberPool.Get(884) != 0);
            TransformHolder.AddClick(btn_run, new System.EventHandler(BtnRunClick));
            UpgradeHolder.ApplyResources(lcResources, btn_back, TextPool.Get(5067));
            ValueHolder.SetName(btn_back, TextPool.Get(5067));
            EmitterHolder.SetUseVisualStyleBackColor(btn_back, NumberPool.Get(888) != 0);
            TransformHolder.AddClick(btn_back, new System.EventHandler(BtnBackClick));
            UpgradeHolder.ApplyResources(lcResources, this, TextPool.Get(5102));
            TimeSpanHolder.SetAutoScaleMode(this, (System.Windows.Forms.AutoScaleMode)NumberPool.Get(892));
            PhaseHolder.Add(CredentialHolder.GetFormControls(this), btn_back);
            PhaseHolder.Add(CredentialHolder.GetFormControls(this), split_main);
            PhaseHolder.Add(CredentialHolder.GetFormControls(this), btn_copy);
            PhaseHolder.Add(CredentialHolder.GetFormControls(this), btn_run);
            ValueHolder.SetFormName(this, TextPool.Get(5113));
            DialogHolder.AddFormClosing(this, new System.Windows.Forms.FormClosingEventHandler(MainFormClosingEvent));
            HistogramHolder.AddLoad(this, new System.EventHandler(MainFormLoadEvent));
            TimerHolder.AddResize(this, new System.EventHandler(MainFormSetFitting));
            RenderHolder.ResumeLayout(RetryPolicyHolder.GetPanel1(split_main), NumberPool.Get(896) != 0);
            RenderHolder.ResumeLayout(NotifierHolder.GetPanel2(split_main), NumberPool.Get(900) != 0);
            SettingHolder.PerformLayout(NotifierHolder.GetPanel2(split_main));
            CanvasHolder.EndInit(split_main);
            RenderHolder.ResumeLayout(split_main, NumberPool.Get(904) != 0);
            CanvasHolder.EndInit(num_code);
            RenderHolder.ResumeFormLayout(this, NumberPool.Get(908) != 0);
        } // InitializeComponent()
        #endregion
        #region Private
        /// <summary>
        /// Base height of txt_source, recorded in MainFormLoadEvent.
        /// LbFunctionsSelectedIndexChanged restores it or multiplies it.
        /// </summary>
        private int sourceHeight;
        /// <summary>
        /// Released in Dispose only when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chk_trim;
        private System.Windows.Forms.Button btn_copy;
        private System.Windows.Forms.Button btn_run;
        private System.Windows.Forms.TextBox txt_result;
        private System.Windows.Forms.TextBox txt_source;
        private System.Windows.Forms.Label UnicodeStringListLabel;
        private System.Windows.Forms.Label NumCodeLabel;
        private System.Windows.Forms.NumericUpDown num_code;
        private System.Windows.Forms.ListBox lb_functions;
        private System.Windows.Forms.SplitContainer split_main;
        private System.Windows.Forms.Button btn_back;
        private System.Windows.Forms.Label PropertyStringListLabel;
        /// <summary>
        /// Vertical gap that ArrangeLayout puts between txt_source and num_code, and between
        /// num_code and txt_result.
        /// </summary>
        private int marginLength = NumberPool.Get(912);
        #endregion
    } // class
} // namespace
