/*
 * Holds a Revit element together with a KeyValue as one pair of public, writable fields.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BelleNia.ElementExtentions.StorageClasses;
using BelleNia.Revit.Extentions;

namespace BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util {
    public class ElementAndKeyValue {
        public Element Element;
        public KeyValue KeyValue;
        /// <summary>
        /// Stores both arguments as given, without checking either for null.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue ) {
            Element = element;
            KeyValue = keyValue;
        }


    }
}
