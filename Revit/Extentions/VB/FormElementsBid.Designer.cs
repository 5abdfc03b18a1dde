using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Ac = Autodesk.Revit.DB;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using View = Autodesk.Revit.DB.View;
namespace BelleNia.Revit.Extentions.VB
{
  internal class FormElementsBid
  {
    private enum ModificationModes
    {
      None,
      ChangeValues,
      ChangeMaterial,
      ChangeFamilyType,
      ChangeEnergyGroup
    }

    public enum WorkMode
    {
      Normal,
      FromAnalyseEnergy,
      ModifyEnergy
    }

    internal enum ExitCodes
    {
      None,
      AdjustView,
      PickElement,
      Configuration,
      AnalyseAreas,
      ChooseCategory,
      Changed,
      AnalyseQuantities,
      ConfigureGrouping,
      InsertComponents,
      RoomNumbering,
      SpaceNumbering,
      SetAreaName,
      SetAreaNumber,
      BackToEnergy,
      CalculateThermalLossParameters,
      Loading,
      ReplaceWindowWithWindow,
      ReplaceCurtWallWithWindow,
      ReplaceDoorWithDoor,
      ModifyWindowAssembly,
      ModifyDoorAssembly,
      AddWindowToCurtainWall,
      ResizeAssemblyByWindow,
      ResizeWindowByAssembly,
      DataInit,
      ExplodeWall,
    }
  }
}
