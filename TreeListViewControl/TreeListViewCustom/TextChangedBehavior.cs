namespace BelleNia.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// The tree list view's behaviour for an edited text.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
