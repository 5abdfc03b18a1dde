/*
 * Describes one end of a plate as a plane together with how that end's length is decided, and lets
 * callers attach keyed settings, whose container is created on the first write.
 */
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using Autodesk.Revit.DB;

namespace BelleNia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public EndLengthenType LengthenType;

        public readonly Plane Plane;

        public AdditionalSerializableSettingsBase Settings { get; set; }

        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            // The new plane's origin is moved along the normal by distance. For example, origin
            // (0,0,0), normal (1,0,0) and distance 2 give (2,0,0). The result is marked as
            // lengthened by other elements.
            return new EndLengthen(normal, origin + (normal * distance),
                 EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        public void SetSetting<T>(string key, T value)
        {
            // Settings stays null until a setting is first written.
            if (this.Settings == null)
            {
                Settings = new AdditionalSerializableSettingsBase();
            }

            Settings.SetSerializedSetting<T>(key, value);
        }
    }
}
