/*
 * Saves an ApplicationLicenseProfile to an XML file and loads it back with DataContractSerializer.
 * Write emits an indented fragment with no XML declaration, encoded as UTF-8 without a byte order
 * mark. Read accepts fragment conformance to match.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace NORRIRA.Mediator.Common.LicenseProfile
{
    public static class ApplicationLicenseProfileIo
    {
        public static void Write(string path, ApplicationLicenseProfile application)
        {
            var xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.ConformanceLevel = ConformanceLevel.Fragment;
            xmlWriterSettings.IndentChars = "  ";
            xmlWriterSettings.Indent = true;
            xmlWriterSettings.OmitXmlDeclaration = true;
            // The surrounding using block owns and closes the file stream, so the writer is told
            // to leave it open.
            xmlWriterSettings.CloseOutput = false;
            xmlWriterSettings.Encoding = new System.Text.UTF8Encoding(false);

            // Creates a missing parent folder first so that File.Open does not fail on a new path.
            var directory = Path.GetDirectoryName(path);
            if (directory != null && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            // FileMode.Create truncates an existing file, and FileShare.Read lets others read it
            // while it is being written.
            using (
                var file = File.Open(path, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                using (var writer = XmlTextWriter.Create(file, xmlWriterSettings))
                {
                    var serializer = new DataContractSerializer(typeof(ApplicationLicenseProfile));
                    serializer.WriteObject(writer, application);
                }
            }
        }

        public static ApplicationLicenseProfile Read(string path)
        {
            var xmlReaderSettings = new XmlReaderSettings();

            xmlReaderSettings.ConformanceLevel = ConformanceLevel.Fragment;
            xmlReaderSettings.CloseInput = false;

            using (
                var file = File.Open(
                    path,
                    FileMode.Open,
                    FileAccess.Read,
                    FileShare.Read))
            {
                using (var reader = XmlReader.Create(file, xmlReaderSettings))
                {
                    var serializer = new DataContractSerializer(typeof(ApplicationLicenseProfile));
                    // The as cast yields null instead of throwing when the object read is not an
                    // ApplicationLicenseProfile.
                    var application = serializer.ReadObject(reader) as ApplicationLicenseProfile;
                    return application;
                }
            }
        }
    }
}
