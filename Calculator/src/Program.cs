namespace Calculator
{
    /// <summary>
    /// What the host hands the plug-in and its form reads: the licence, kept from IAPP.License.
    /// </summary>
    public static class Program
    {
        public static LicenseManager.LicenseManager License { get; set; }
    }
}
