/*
 * Pairs one settings group for vertical elements with one for horizontal elements, each group
 * holding five RuleParameterExtended values.
 */
using BelleNia.Revit.FramingExtensions4D.Forms.RP;

namespace BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

public class VerticalAndHorizontalTypesVM
{
    public TypeSettingsVM VerticalElementsSettings { get; set; }
    public TypeSettingsVM HorizontalElementsSettings { get; set; }

    /// <summary>
    /// Assigns nothing, so both settings properties stay null until a caller sets them.
    /// </summary>
    public VerticalAndHorizontalTypesVM()
    {
    }
}

public class TypeSettingsVM
{
    public RuleParameterExtended SelectedType { get; set; }
    public RuleParameterExtended Width { get; set; }
    public RuleParameterExtended Depth { get; set; }
    public RuleParameterExtended DepthByLayer { get; set; }
    public RuleParameterExtended UseForAll { get; set; }

    /// <summary>
    /// Sets nothing, so each property keeps its default value until assigned.
    /// </summary>
    public TypeSettingsVM()
    {
    }
}
