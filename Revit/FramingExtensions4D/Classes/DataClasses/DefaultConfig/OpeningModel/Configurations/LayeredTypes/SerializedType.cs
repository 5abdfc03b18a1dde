namespace BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A framing type as a saved configuration holds it.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
