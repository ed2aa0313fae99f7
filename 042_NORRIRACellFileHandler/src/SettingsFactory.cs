/*
 * Builds XmlReaderSettings for reading cell files in two forms that share one base: one validates
 * against a given schema file, and one turns validation off. Both start from CreateBaseSettings,
 * so the same strictness rules apply to every reader either way.
 */
using System.Xml;
using System.Xml.Schema;

namespace NORRIRA.CellFileHandler
{
    /// <summary>
    /// Factory for XmlReaderSettings.
    /// </summary>
    internal static class SettingsFactory
    {
        /// <summary>
        /// Creates the default settings.
        /// </summary>
        /// <param name="schemaFile">The schema file.</param>
        /// <returns></returns>
        internal static XmlReaderSettings CreateDefaultSettings(string schemaFile)
        {
            XmlReaderSettings s = CreateBaseSettings();
            s.Schemas = new XmlSchemaSet();
            // A null target namespace makes the set use the namespace declared in the schema
            // itself. The schema is loaded here, so a file that cannot be loaded throws from this
            // call.
            s.Schemas.Add(null, schemaFile);

            // Warnings are reported to the validation handler as well as errors, and identity
            // constraints such as unique, key and keyref are checked.
            s.ValidationFlags = XmlSchemaValidationFlags.ReportValidationWarnings | XmlSchemaValidationFlags.ProcessIdentityConstraints;
            s.ValidationType = ValidationType.Schema;

            return s;
        }

        /// <summary>
        /// Creates the settings without validation.
        /// </summary>
        /// <returns></returns>
        internal static XmlReaderSettings CreateSettingsWithoutValidation()
        {
            XmlReaderSettings s = CreateBaseSettings();

            s.ValidationFlags = XmlSchemaValidationFlags.None;
            s.ValidationType = ValidationType.None;

            return s;
        }

        private static XmlReaderSettings CreateBaseSettings()
        {
            // DTDs are refused, and comments, processing instructions and whitespace nodes are
            // dropped, so readers deliver only elements, attributes and text. CloseInput makes
            // disposing the reader close the file it opened.
            return new XmlReaderSettings()
            {
                CheckCharacters = true,
                CloseInput = true,
                ConformanceLevel = ConformanceLevel.Document,
                DtdProcessing = DtdProcessing.Prohibit,
                IgnoreComments = true,
                IgnoreProcessingInstructions = true,
                IgnoreWhitespace = true
            };
        }
    }
}
