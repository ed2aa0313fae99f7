/*
 * Stores a settings container as an XML-serializable record: its type identity, instance identity
 * and name become XML attributes, and its contents become the serializer's text output, held in
 * the Json element. FromContainer builds the record by running the given serializer into a string.
 * ToContainer reverses this by reading that string back through the given serializer, so both
 * calls need serializers that understand the same text form.
 */
namespace NORRIRA.Configuration.Settings {
    using System;
    using System.IO;
    using System.Globalization;
    using System.Xml.Serialization;

    using NORRIRA.Configuration.SettingsModel;

    [Serializable]
    public class ContainerItem {
        [XmlAttribute]
        public string TypeIdentity { get; set; }
        
        [XmlAttribute]
        public Guid InstanceIdentity { get; set; }

        [XmlAttribute]
        public string Name { get; set; }
        
        [XmlElement]
        public string Json { get; set; }
        
        internal static ContainerItem FromContainer(SettingsParametersContainerSerializer serializer, SettingsParametersContainer container) {
            return new ContainerItem {
                InstanceIdentity = container.InstanceIdentity,
                Name = container.Name,
                TypeIdentity = container.TypeIdentity,
                Json = GetJsonFromContainer(serializer, container)
            };
        }

        private static string GetJsonFromContainer(SettingsParametersContainerSerializer serializer, SettingsParametersContainer container) {
            // The writer's format provider is the invariant culture, so any culture-sensitive
            // formatting done through it does not depend on the machine's culture.
            using(var writer = new StringWriter(CultureInfo.InvariantCulture)) {
                serializer.SerializeContainer(container, writer);
                return writer.ToString();
            }
        }

        internal SettingsParametersContainer ToContainer(SettingsParametersContainerSerializer serializer) {
            // StringReader throws on a null string, so Json must be filled before this is called.
            using(var reader = new StringReader(this.Json)) {
                return serializer.DeserializeContainer(reader);
            }
        }
    }
}
