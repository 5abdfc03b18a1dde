/*
 * Declares two-valued success or failure results, one for validation and one for reading.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelleNia.Utilities.XMLUtils
{
    public enum ValidationResult
    {
        Success,
        Failed
    }
    public enum ReadResult
    {
        Success,
        Failed
    }
}
