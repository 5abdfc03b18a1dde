/*
 * Extends the top cripple settings with a start offset and a flag for placing top cripples by a
 * virtual header, and can be built from an existing TopCrippleSettings.
 */
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using BelleNia.Utilities;

namespace BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening {
    public class JoinedCrippleSettings : TopCrippleSettings {
        public double StartOffset { get; set; }
        public bool TopCripplesPlacingByVirtualHeader { get; set; }

        public JoinedCrippleSettings() { }
        public JoinedCrippleSettings(TopCrippleSettings settings) {
            // Hands the source settings and this new instance to ReflectionUtils; StartOffset and
            // TopCripplesPlacingByVirtualHeader are not set here, so they keep their defaults of 0
            // and false.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass<TopCrippleSettings, JoinedCrippleSettings>(settings, this);
        }
    }
}
