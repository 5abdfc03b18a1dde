// Stand-in for Prism's event aggregator events (Prism.Events), which no registry serves here.
// The suite only derives its events from PubSubEvent; nothing publishes or subscribes yet.
namespace Prism.Events
{
    /// <summary>
    /// An event that carries a payload of type TPayload to its subscribers.
    /// </summary>
    public class PubSubEvent<TPayload>
    {
    }
}
