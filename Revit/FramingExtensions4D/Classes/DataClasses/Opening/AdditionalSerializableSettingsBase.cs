using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using BelleNia.ElementExtentions.StorageClasses;

namespace BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Extra settings kept as XML texts under their keys, so that any serializable value can be
    /// saved with the element.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<KeyValue> SerializedSettings { get; set; } = new List<KeyValue>();

        /// <summary>
        /// Keeps the value, serialized, under the key, in place of an earlier value.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            var serialized = writer.ToString();

            var setting = SerializedSettings.Find(s => s.Key == key);
            if (setting == null)
            {
                SerializedSettings.Add(new KeyValue { Key = key, Value = serialized });
            }
            else
            {
                setting.Value = serialized;
            }
        }
    }
}
