namespace Global
{
    /// <summary>
    /// The user's Abjad account as the contact form reads it, and the texts it shows after
    /// sending. The program has no sign-in, so no login has an account: the ID is 0 and the user
    /// name is the login name.
    /// </summary>
    public static class ClsGlobal
    {
        public static int GetAbjadUserId(string loginName)
        {
            return 0;
        }

        public static string GetAbjadUserName(string loginName)
        {
            return loginName;
        }

        /// <summary>
        /// Shown once the message was received.
        /// </summary>
        public static string MessageShowText()
        {
            return "پیام شما فرستاده شد. سپاس.";
        }

        /// <summary>
        /// Shown when the message could not be sent.
        /// </summary>
        public static string MessageSendText()
        {
            return "پیام فرستاده نشد؛ دوباره بکوشید.";
        }
    }
}
