/*
 * Declares an Enterprise Library configuration section that maps composer names to an integer
 * generation and adds a validate flag. ComposerGenerationConfiguration holds a collection of
 * ComposerGenerationElement entries keyed by name. Add builds an entry and appends it. WriteXml
 * serializes the whole section as raw XML into the caller's writer.
 */
namespace NORRIRA.Refinement.Configuration
{
    using System.Configuration;
    using System.Xml;

    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

    public class ComposerGenerationElement : NamedConfigurationElement
    {
        private const string GenerationName = "generation";

        /// <summary>
        /// The configuration system needs this parameterless constructor to create elements while
        /// it reads the composers collection.
        /// </summary>
        public ComposerGenerationElement()
        {
        }

        public ComposerGenerationElement(string name, int generation)
            : base(name)
        {
            this.Generation = generation;
        }

        /// <summary>
        /// When the attribute is absent from the XML, reading Generation gives 100.
        /// </summary>
        [ConfigurationProperty(GenerationName, IsRequired = false, DefaultValue = 100)]
        public int Generation
        {
            get
            {
                return (int)this[GenerationName];
            }

            set
            {
                this[GenerationName] = value;
            }
        }
    }

    public class ComposerGenerationConfiguration : SerializableConfigurationSection
    {
        public const string SectionName = "composerGenerationConfiguration";

        private const string ComposersName = "composers";
        private const string ValidateName = "validate";

        public ComposerGenerationConfiguration()
        {
        }

        [ConfigurationProperty(ValidateName, IsRequired = false, DefaultValue = false)]
        public bool Validate
        {
            get
            {
                return (bool)this[ValidateName];
            }
        }

        [ConfigurationProperty(ComposersName)]
        public ComposerGenerationElementCollection ComposerGenerations
        {
            get
            {
                return (ComposerGenerationElementCollection)this[ComposersName];
            }
        }

        public void Add(string name, int generation)
        {
            this.ComposerGenerations.Add(new ComposerGenerationElement(name, generation));
        }

        public void WriteXml(XmlWriter writer)
        {
            // Full save mode writes every property, defaults included, under the section name.
            string serializedData = this.SerializeSection(this, SectionName, ConfigurationSaveMode.Full);

            // WriteRaw inserts the text unescaped, so the writer must be at a point where an
            // element may start.
            writer.WriteRaw(serializedData);
        }
    }

    public class ComposerGenerationElementCollection : NamedElementCollection<ComposerGenerationElement>
    {
    }
}
