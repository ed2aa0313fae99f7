using System.Windows.Forms.Design;

using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Keeps property names in one place, so lookups by name use one spelling.
    /// </summary>
    public static class PersistentSettingsPropertyNames
    {
        /// <summary>
        /// This must match the property name exactly, because lookups compare by name.
        /// </summary>
        public const string PhoneNumber    = "PhoneNumber";
    }

    /// <summary>
    /// Indication of whether a property is validated.
    /// </summary>
    public enum PropertyValidation
    {
        /// <summary>
        /// The property is not validated.
        /// </summary>
        None = 0,

        /// <summary>
        /// The property is validated and, if validation fails, an exception is raised.
        /// </summary>
        ThrowException = 1
    }
}
