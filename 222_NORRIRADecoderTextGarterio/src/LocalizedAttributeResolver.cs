using System;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.Garterio
{
    /// <summary>
    /// Gives the label that a formatter shows a value under, from the type that names the value (the request
    /// formatters pass 164's ExtendsProtocolType, ExtendsSampleMode, ExtendsDemodulationMode). Stood nowhere; written
    /// from those callers: the type's DisplayName or Description where it has one, else its name without the
    /// "Extends" prefix of the extension classes (e.g. "ProtocolType").
    /// </summary>
    internal sealed class LocalizedAttributeResolver
    {
        private const string ExtensionClassPrefix = "Extends";

        public static readonly LocalizedAttributeResolver Instance = new LocalizedAttributeResolver();

        private LocalizedAttributeResolver()
        {
        }

        public string GetString(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");

            var displayName = (DisplayNameAttribute)Attribute.GetCustomAttribute(type, typeof(DisplayNameAttribute));
            if (displayName != null && !string.IsNullOrEmpty(displayName.DisplayName))
                return displayName.DisplayName;

            var description = (DescriptionAttribute)Attribute.GetCustomAttribute(type, typeof(DescriptionAttribute));
            if (description != null && !string.IsNullOrEmpty(description.Description))
                return description.Description;

            return type.Name.StartsWith(ExtensionClassPrefix, StringComparison.Ordinal) && type.Name.Length > ExtensionClassPrefix.Length
                ? type.Name.Substring(ExtensionClassPrefix.Length)
                : type.Name;
        }
    }
}
