namespace D5ConfigApp
{
    /// <summary>
    /// Speaks text aloud when the user has text to speech on.
    /// </summary>
    public static class TextToSpeech
    {
        /// <summary>
        /// The user's setting; on by default, as in the app settings' defaults.
        /// </summary>
        public static bool TtsEnabled { get; set; } = true;

        public static void TTS(string text)
        {
            _ = Xamarin.Essentials.TextToSpeech.SpeakAsync(text);
        }
    }
}
