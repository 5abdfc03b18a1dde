/*
 * Object model for XmlSerializer that maps a configuration root holding appSettings and the
 * key/value attributes of its add elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BelleNia.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Add elements sit directly under appSettings with no wrapper element, and each one
        /// becomes one entry in document order.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
