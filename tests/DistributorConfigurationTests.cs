/*
 * Checks that the distributor configuration type reads an XML configuration document, with one add
 * element per key and value under appSettings, into its AppSettings.Adds list.
 */
using System.IO;
using System.Xml.Serialization;
using BelleNia.Licensing;
using Xunit;

namespace BelleNia.Tests
{
    public class DistributorConfigurationTests
    {
        [Fact]
        public void ReadsEachAddEntryUnderAppSettings()
        {
            const string xml = "<configuration><appSettings>"
                + "<add key=\"Distributor\" value=\"North\" /><add key=\"Region\" value=\"EU\" />"
                + "</appSettings></configuration>";

            var configuration = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration))
                .Deserialize(new StringReader(xml));

            // Assert.Collection also checks that the entries keep document order.
            Assert.Collection(configuration.AppSettings.Adds,
                add => Assert.Equal(("Distributor", "North"), (add.Key, add.Value)),
                add => Assert.Equal(("Region", "EU"), (add.Key, add.Value)));
        }
    }
}
