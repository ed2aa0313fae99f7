namespace NORRIRA.Configuration {
    using System;
    using System.Configuration;
    using System.ComponentModel;

    static class SettingsPropertyValueExtensions {
        /// <summary>
        /// Attempt to convert an empty serialized <see cref="SettingsPropertyValue.Property"/> to a non-serialized value using invariant string deserialization
        /// </summary>
        /// <param name="propertyValue">Property to deserialize</param>
        /// <returns>True if a value is present after the attempt, False otherwise</returns>
        public static bool DeserializeValue(this SettingsPropertyValue propertyValue) {
            if(propertyValue.PropertyValue == null && propertyValue.SerializedValue is string && string.IsNullOrEmpty((string)propertyValue.SerializedValue)) {
                Type propertyType = propertyValue.Property.PropertyType;
                
                TypeConverter converter = TypeDescriptor.GetConverter(propertyType);
                if (converter != null) {
                    if(converter.CanConvertTo(typeof(string)) && converter.CanConvertFrom(typeof(string))) {
                        propertyValue.PropertyValue = converter.ConvertFromInvariantString((string)propertyValue.SerializedValue);
                        propertyValue.IsDirty = false;
                    }
                }
            }

            return !(propertyValue.PropertyValue == null);
        }
    }
}
