using System.Collections.Generic;
using BelleNia.ElementExtentions.StorageClasses;

namespace Ac.Products
{
    /// <summary>
    /// A product component, described by its key-value parameters (its "AppGuid" among them).
    /// </summary>
    public class Component
    {
        public List<KeyValue> Parameters { get; set; } = new List<KeyValue>();
    }
}
