// Stand-in for Microsoft.Xaml.Behaviors (the WPF behaviours library), which no registry serves
// here. The suite only makes a PlaySoundAction so that the library is loaded before saved
// interface content names its types.
namespace Microsoft.Xaml.Behaviors.Media
{
    /// <summary>
    /// The action that plays a sound when its trigger fires.
    /// </summary>
    public class PlaySoundAction
    {
    }
}
