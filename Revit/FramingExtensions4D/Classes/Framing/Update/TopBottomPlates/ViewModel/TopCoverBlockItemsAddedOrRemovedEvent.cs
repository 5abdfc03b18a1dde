using BelleNia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Prism.Events;

namespace BelleNia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    /// <summary>
    /// Event triggered when items are added/removed from TopCoverBlock collection
    /// </summary>
    public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {
        /// <summary>
        /// Prism's event aggregator creates this event through GetEvent, which requires a public
        /// parameterless constructor.
        /// </summary>
        public TopCoverBlockItemsAddedOrRemovedEvent()
        {
        }
    }
}
