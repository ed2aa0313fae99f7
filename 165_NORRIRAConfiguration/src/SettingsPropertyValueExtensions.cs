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
            if(propertyValue.PropertyValue == null && (propertyValue.SerializedValue == null || propertyValue.SerializedValue is string && string.IsNullOrEmpty((string)propertyValue.SerializedValue))) {
                Type propertyType = propertyValue.Property.PropertyType;
                
                TypeConverter converter = TypeDescriptor.GetConverter(propertyType);
                if (converter != null) {
                    if(converter.CanConvertTo(typeof(string)) && converter.CanConvertFrom(typeof(string))) {
                        // An empty value is no value: a value type takes its default, as the framework gives a setting with no value.
                        propertyValue.PropertyValue = propertyType.IsValueType
                            ? Activator.CreateInstance(propertyType)
                            : converter.ConvertFromInvariantString((string)propertyValue.SerializedValue);
                        propertyValue.IsDirty = false;
                    }
                    else if(propertyType.GetConstructor(Type.EmptyTypes) != null) {
                        // A type not read from a string (a collection) takes a new instance, set as the value so that changes to it are saved.
                        propertyValue.PropertyValue = Activator.CreateInstance(propertyType);
                        propertyValue.IsDirty = false;
                    }
                }
            }

            return !(propertyValue.PropertyValue == null);
        }
    }
}
