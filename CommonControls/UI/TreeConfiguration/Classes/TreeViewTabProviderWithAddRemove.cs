using BelleNia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace BelleNia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that the user can add again or remove, through the actions it was made with.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
            AddTabAction = addTabAction;
            RemoveTabAction = removeTabAction;
        }

        public WeakAction<TreeViewTabProviderWithAddRemove> AddTabAction { get; }
        public WeakAction<TreeViewTabProviderWithAddRemove> RemoveTabAction { get; }
    }
}
