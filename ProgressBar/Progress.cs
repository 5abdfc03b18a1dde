namespace BelleNia.ProgressBar
{
    /// <summary>
    /// The progress shown while a tool runs. A session starts with its Cancel button hidden.
    /// </summary>
    public static class Progress
    {
        public static bool CancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            CancelButtonVisible = false;
        }
    }
}
