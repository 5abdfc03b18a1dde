using System.Resources;

namespace BelleNia.Utilities.Properties
{
    /// <summary>
    /// The texts of Resources.resx: the default product and sub-product folder names.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager ResourceManager =
            new ResourceManager("BelleNia.Utilities.Properties.Resources", typeof(Resources).Assembly);

        internal static string ApplicationData_ProductA24 => ResourceManager.GetString("ApplicationData_ProductA24");

        internal static string ApplicationData_SubProductA24 => ResourceManager.GetString("ApplicationData_SubProductA24");
    }
}
