namespace BelleNia.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// One entry of the modeless tooltip help window.
    /// </summary>
    public class HelpItem
    {
    }
}
