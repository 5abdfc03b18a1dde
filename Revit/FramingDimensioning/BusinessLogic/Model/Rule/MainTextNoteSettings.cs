/*
 * Pairs a text note formula with general text note settings, and runs the formula's
 * synchronization step whenever a new formula is assigned.
 */
using System.Windows;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.Exceptions;

using BelleNia.Common;
using BelleNia.Repository;
using BelleNia.Revit.UI;
using BelleNia.Revit.Extentions;

using BelleNia.WorkshopDrawings.Item;
using BelleNia.WorkshopDrawings.TextNote;
using BelleNia.WorkshopDrawings.TextNote.TextNoteFormula;

namespace BelleNia.Revit.FramingDimensioning.BusinessLogic.Model.Rule {
  public class MainTextNoteSettings {

    private TextNoteFormula _formula;

    public TextNoteFormula Formula {

      get { return _formula; }

      set {
        _formula = value;
        // The null-conditional call lets Formula be set to null without throwing. A non-null value
        // is synchronized on every assignment, including reassigning the same instance.
        _formula?.SynchronizeSelectedWithAvailabale();
      }
    }

    public TextNoteGeneralSettings TextNoteSettings { get; set; }
  }
}
