/*
 * Configuration base that carries a wall thickness taken from the API, alongside the name, guid,
 * configuration type and material passed on to FrameConfigurationBase.
 */
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using Tallenex.Revit.Framing4D.UI.ViewModels;
using System.Xml.Serialization;

namespace Tallenex.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        /// <summary>
        /// Left out of XML serialization. It stays -1 when the parameterless constructor is used,
        /// which is the one XmlSerializer calls.
        /// </summary>
        [XmlIgnore]
        public double ThicknessApi = -1;
        
        public FrameConfigurationBaseSmartWalls()
        {
        }

        /// <summary>
        /// Passes null as the base class's fifth argument.
        /// </summary>
        public FrameConfigurationBaseSmartWalls(string name, string guid, 
            Config.ConfigurationType configurationType, int structuralMaterialType, double thicknessApi) : base (
            name, guid, configurationType, structuralMaterialType, null)
        {
            this.ThicknessApi = thicknessApi;
        }
    }
}
