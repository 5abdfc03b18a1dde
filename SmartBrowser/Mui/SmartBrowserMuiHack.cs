/*
 * Declares an empty public class with no members.
 */
namespace BelleNia.SmartBrowser.Mui {
  public class SmartBrowserMuiHack {
  }
}
