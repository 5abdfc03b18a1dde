namespace BelleNia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// One tab of a tree configuration window: its tag, captions and images, and the data it shows.
    /// </summary>
    public abstract class TreeViewTabProviderBase
    {
        public string TAG { get; set; }
        public string DisplayName { get; set; }
        public string GroupBoxDisplayName { get; set; }
        public string TabOutterImage { get; set; }
        public string TabOutterToolTipImage { get; set; }
        public string TabInnerImage { get; set; }
        public bool TabOutterImageVisible { get; set; }
        public object Data { get; set; }
    }
}
