/*
 * Resets the framing of walls to default settings. It gets walls with their frames through the
 * selection manager, rebuilds two global material-class caches when any walls are found, then
 * passes the walls to the default-framing routine with a structure-changed callback.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;
using BelleNia.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using BelleNia.Revit.FramingExtensions4D.Classes.Selection;
using BelleNia.Revit.FramingExtensions4D.Classes.Actions;

namespace BelleNia.Revit.FramingExtensions4D.Classes
{
    public class DefaultFrameSettignsApplyer
    {
        private readonly UIDocument _uiDoc;
        public DefaultFrameSettignsApplyer(UIDocument uiDoc)
        {
            _uiDoc = uiDoc;
        }

        public Result ChangeWallFramingToDefault()
        {
            List<WallAndFrames> walls = FramedHostObjectSelectionManager.GetHostsAndFramesFromStudOrHost(_uiDoc.Document, _uiDoc, "", false, false, false, false, false, true, null);

            //It only makes sense to calculate defaults if there are framed walls in the selection
            if (walls.Any())
            {
                // The same builder fills two globals, with true for the beams cache and false for
                // the static details.
                GLOBAL_SETTINGS.GlobalBeamsCache = DefaultSettingsUtilities.InitMaterialClassTypes(_uiDoc.Document, true);
                GLOBAL_SETTINGS.GlobalDetailsStatic = DefaultSettingsUtilities.InitMaterialClassTypes(_uiDoc.Document, false);
            }
            // This runs even for an empty list, and then the global caches keep their earlier
            // values.
            return FrameDefaultUtilities.ChangeWallFramingToDefault(walls, _uiDoc, FrameActionUtils.FrameHostStructureChanged);
        }

    }
}
