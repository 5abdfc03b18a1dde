using BelleNia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Prism.Events;

namespace BelleNia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    /// <summary>
    /// Event triggered when items are added/removed from BottomPadBlock collection
    /// </summary>
    public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {
        /// <summary>
        /// Keep this public parameterless constructor, because Prism's GetEvent instantiates the
        /// event type through it.
        /// </summary>
        public BottomPadBlockItemsAddedOrRemovedEvent()
        {
        }
    }
}
