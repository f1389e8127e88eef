/*
 * Declares static readonly instance fields on many sealed helper classes, so each class can hold
 * one shared object. A static readonly field can be set only by its initializer or the static
 * constructor. In a sealed class, protected internal access can reach no further than internal,
 * because no subclass can exist.
 */
#pragma warning disable IDE1006

namespace App.Holders
{
    internal sealed partial class CheckStateHelper
    {
        /// <summary>
        /// CheckStateHelper.nu is called on both check boxes in MainForm.InitializeComponent.
        /// </summary>
        protected internal static readonly CheckStateHelper Instance;
    }

    internal sealed partial class StringSplitter
    {
        /// <summary>
        /// StringSplitter.nz is called twice per license load in App.License: once on the whole
        /// text and once on each item.
        /// </summary>
        protected internal static readonly StringSplitter Instance;
    }

    internal sealed partial class ControlBinder
    {
        /// <summary>
        /// ControlBinder is the only class here with two instance fields, Default and Shared.
        /// </summary>
        internal static readonly ControlBinder Default;
        protected internal static readonly ControlBinder Shared;
    }

    internal sealed partial class TashdidSetter
    {
        /// <summary>
        /// TashdidSetter.oi backs the setter of App.Tashdid.
        /// </summary>
        internal static readonly TashdidSetter Instance;
    }

    internal sealed partial class CheckBoxFactory
    {
        /// <summary>
        /// CheckBoxFactory.ok creates both chbLght and chbDish.
        /// </summary>
        internal static readonly CheckBoxFactory Instance;
    }

    internal sealed partial class FormSettingsSaver
    {
        /// <summary>
        /// FormSettingsSaver.oq runs from MainForm_FormClosing on the matched close reason.
        /// </summary>
        internal static readonly FormSettingsSaver Instance;
    }

    internal sealed partial class CompanyInfo
    {
        /// <summary>
        /// CompanyInfo.ot backs App.Company.
        /// </summary>
        internal static readonly CompanyInfo Instance;
    }

    internal sealed partial class ResourceBinder
    {
        /// <summary>
        /// ResourceBinder.ov takes part in building the ResourceManager in AppResources.
        /// </summary>
        protected internal static readonly ResourceBinder Instance;
    }

    internal sealed partial class ListSelection
    {
        /// <summary>
        /// ListSelection.pa is read again in each comparison branch of btnConvert_Click.
        /// </summary>
        protected internal static readonly ListSelection Instance;
    }

    internal sealed partial class NameInfo
    {
        /// <summary>
        /// NameInfo.pc backs App.Name and also supplies the MainForm title value.
        /// </summary>
        internal static readonly NameInfo Instance;
    }

    internal sealed partial class ResourceLocator
    {
        /// <summary>
        /// ResourceLocator.pe is used for both AppResources and the form's
        /// ComponentResourceManager.
        /// </summary>
        internal static readonly ResourceLocator Instance;
    }

    internal sealed partial class TextConverter
    {
        /// <summary>
        /// TextConverter.pj processes the transform output before it is written to txtResult.
        /// </summary>
        internal static readonly TextConverter Instance;
    }

    internal sealed partial class ResourceLookup
    {
        /// <summary>
        /// ResourceLookup.pl fetches the method list entries from the form's resources.
        /// </summary>
        protected internal static readonly ResourceLookup Instance;
    }

    internal sealed partial class ControlCollector
    {
        /// <summary>
        /// ControlCollector.ps is called again for each control added to the form.
        /// </summary>
        internal static readonly ControlCollector Instance;
    }

    internal sealed partial class RemoveDuplicateSetter
    {
        /// <summary>
        /// RemoveDuplicateSetter.px backs the setter of App.RemoveDuplicate.
        /// </summary>
        internal static readonly RemoveDuplicateSetter Instance;
    }

    internal sealed partial class DescriptionInfo
    {
        /// <summary>
        /// DescriptionInfo.pz backs App.Description.
        /// </summary>
        internal static readonly DescriptionInfo Instance;
    }

    internal sealed partial class ResourceManagerFactory
    {
        /// <summary>
        /// ResourceManagerFactory.qb is called once, the first time AppResources.ResourceManager is
        /// read.
        /// </summary>
        internal static readonly ResourceManagerFactory Instance;
    }

    internal sealed partial class CheckedReader
    {
        /// <summary>
        /// CheckedReader.qg reads chbLght and chbDish during conversion.
        /// </summary>
        protected internal static readonly CheckedReader Instance;
    }

    internal sealed partial class FormInitializer
    {
        /// <summary>
        /// FormInitializer.qi is the last call in MainForm.InitializeComponent.
        /// </summary>
        internal static readonly FormInitializer Instance;
    }

    internal sealed partial class ConvertListReader
    {
        /// <summary>
        /// ConvertListReader.qn backs the getter of App.ConvertList.
        /// </summary>
        internal static readonly ConvertListReader Instance;
    }

    internal sealed partial class LabelFactory
    {
        /// <summary>
        /// LabelFactory.qp creates the form's single label.
        /// </summary>
        internal static readonly LabelFactory Instance;
    }

    internal sealed partial class TextReader
    {
        /// <summary>
        /// TextReader.qu reads txtInput and txtResult.
        /// </summary>
        protected internal static readonly TextReader Instance;
    }

    internal sealed partial class CheckBoxSetter
    {
        /// <summary>
        /// CheckBoxSetter.qw gets a flag from embedded data for each check box.
        /// </summary>
        protected internal static readonly CheckBoxSetter Instance;
    }

    internal sealed partial class StringReplacer
    {
        /// <summary>
        /// StringReplacer.rb is called with an empty replacement in btnConvert_Click and in
        /// App.License.
        /// </summary>
        protected internal static readonly StringReplacer Instance;
    }

    internal sealed partial class FormDisposer
    {
        /// <summary>
        /// FormDisposer.re always runs at the end of MainForm.Dispose.
        /// </summary>
        internal static readonly FormDisposer Instance;
    }

    internal sealed partial class UrlInfo
    {
        /// <summary>
        /// UrlInfo.rj backs App.Url.
        /// </summary>
        internal static readonly UrlInfo Instance;
    }

    internal sealed partial class ListBoxSetter
    {
        /// <summary>
        /// ListBoxSetter.rl gets a flag from embedded data for cmbMethod.
        /// </summary>
        protected internal static readonly ListBoxSetter Instance;
    }

    internal sealed partial class FormClosingBinder
    {
        /// <summary>
        /// FormClosingBinder.rs attaches MainForm_FormClosing.
        /// </summary>
        internal static readonly FormClosingBinder Instance;
    }
}
