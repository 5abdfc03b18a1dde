/*
 * Tests the session value store, which keeps string values per key for the AppDomain and reads
 * them back with a fallback. Its helpers derive the session kind, language and help address from
 * those keys. SessionValuesCollection puts every class that touches these values into one xUnit
 * collection, so their tests never run in parallel.
 */
using System.Collections.Generic;
using Ac.Products;
using BelleNia.ElementExtentions.StorageClasses;
using BelleNia.Utilities.AppDomainUtils;
using Xunit;

namespace BelleNia.Tests
{
    /// <summary>
    /// Session values live in the one AppDomain, so the tests that set them run one at a time.
    /// </summary>
    [CollectionDefinition(Name)]
    public class SessionValuesCollection
    {
        public const string Name = "Session values";
    }

    [Collection(SessionValuesCollection.Name)]
    public class ConfigAppDomainTests
    {
        [Fact]
        public void InitAppDomain_StoresTheSessionValuesAndClearsTheActiveFunction()
        {
            ConfigAppDomain.SetActiveFunction("Framing");

            // Initialising stores the language, help address, product and sub-product under fixed
            // keys, and resets the active function set just before to empty.
            ConfigAppDomain.InitAppDomain("de", "Product", "Sub", "https://help.example/");

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsA24.LocalizationLanguage", ""));
            Assert.Equal("https://help.example/", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Product", ConfigAppDomain.GetValue("ApplicationData_ProductA24", ""));
            Assert.Equal("Sub", ConfigAppDomain.GetValue("ApplicationData_SubProductA24", ""));
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
        }

        /// <summary>
        /// CLT or OAK in the sub-product key marks a CLT session. DOCUMENTATION in either the
        /// sub-product key or the CLT sub-product key marks documentation.
        /// </summary>
        [Theory]
        [InlineData("CLT", "", true, false)]
        [InlineData("OAK", "", true, false)]
        [InlineData("DOCUMENTATION", "", false, true)]
        [InlineData("WALLS", "DOCUMENTATION", false, true)]
        [InlineData("WALLS", "", false, false)]
        public void SubProductKeys_DecideTheSessionKind(string subProduct, string cltSubProduct, bool clt, bool documentation)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductA24", subProduct);
            ConfigAppDomain.SetValue("ApplicationData_SubProductA24CLT", cltSubProduct);

            Assert.Equal(clt, ConfigAppDomain.IsWoodFramingClt());
            Assert.Equal(documentation, ConfigAppDomain.IsSmartDocumentation());
            Assert.Equal(clt || documentation, ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            // The CLT sub-product key is reset because session values outlive each case and would
            // change the later ones.
            ConfigAppDomain.SetValue("ApplicationData_SubProductA24CLT", "");
        }

        [Fact]
        public void SetDesiredLanguage_FallsBackToEnglishForABlankLanguage()
        {
            ConfigAppDomain.SetDesiredLanguage("fr");
            Assert.Equal("fr", ConfigAppDomain.GetDesiredLanguage());

            ConfigAppDomain.SetDesiredLanguage("  ");
            // A blank language falls back to 'en', and the test expects 'en' even though 'none' is
            // passed as the default.
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("none"));
        }

        private static Component ComponentWithGuid(string guid) => new Component
        {
            Parameters = new List<KeyValue> { new KeyValue { Key = "AppGuid", Value = guid } }
        };

        [Fact]
        public void GetHelpAdress_ReadsTheAddressStoredForTheComponentsGuid()
        {
            // The address is stored under the component's AppGuid parameter followed by 'HelpUrl'.
            ConfigAppDomain.SetValue("7f1cHelpUrl", "https://help.example/walls");

            Assert.Equal("https://help.example/walls", ConfigAppDomain.GetHelpAdress(ComponentWithGuid("7f1c")));
        }

        [Fact]
        public void GetHelpAdress_IsEmptyWhenTheGuidOrTheAddressIsMissing()
        {
            // No parameters, an empty guid, and a guid with no stored address each give an empty
            // string.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component()));
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(ComponentWithGuid("")));
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(ComponentWithGuid("no-address-guid")));
        }
    }
}
