// Stand-in for the USB dongle's licence manager (a device, not rebuilt here). It finds no
// dongle, so every feature it is asked about is a trial and every licence check stays in force.
namespace LicenseManager
{
    public class LicenseManager
    {
        /// <summary>
        /// The licence of one feature, as read from the dongle; with no dongle, none is licensed.
        /// </summary>
        public Feature GetFeature(string name)
        {
            return new Feature();
        }
    }

    public class Feature
    {
        /// <summary>
        /// True while the feature runs as a trial: always, since no dongle is found.
        /// </summary>
        public bool IsTrial(string name)
        {
            return true;
        }
    }
}
