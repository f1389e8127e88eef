using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Where the host's controls are running.
    /// </summary>
    public static class Runtime
    {
        /// <summary>
        /// True while the control is being edited in a forms designer rather than run.
        /// </summary>
        public static bool IsDesignMode(Control control)
        {
            return System.ComponentModel.LicenseManager.UsageMode == LicenseUsageMode.Designtime
                || (control.Site != null && control.Site.DesignMode);
        }
    }
}
