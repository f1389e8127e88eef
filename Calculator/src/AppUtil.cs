namespace Calculator
{
    /// <summary>
    /// The calculator's title and the message its trial shows.
    /// </summary>
    public static class AppUtil
    {
        public static string GetTitle()
        {
            return "Calculator";
        }

        public static string GetTrialMessage()
        {
            return "This is a trial version of the Calculator: without its licence the display is cleared every minute.";
        }
    }
}
