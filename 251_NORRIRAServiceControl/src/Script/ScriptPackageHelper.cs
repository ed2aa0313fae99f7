/*
 * Writes and reads a script package that holds two parts, an XML-serialized ScriptHeader and a
 * plain-text script, each found from the package root by its own relationship type. A writer calls
 * CreatePackage and then AddHeader and AddScript on the result; a reader calls OpenPackage and
 * then ReadHeader and ReadScript. Caught library exceptions are logged through Tracer and turned
 * into a null package, a false result or an empty string. A missing relationship or an unreadable
 * or mismatched header is raised as FileFormatException instead. Part URIs, content types and
 * relationship types all come from ScriptPackageParts, so both sides agree on them, and the caller
 * owns the returned Package and must close or dispose it.
 */
using NORRIRA.Core.Trace;
using NORRIRA.ServiceControl.Properties;
using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace NORRIRA.ServiceControl.Script
{
    /// <summary>
    /// Package Helper.
    /// </summary>
    internal static class ScriptPackageHelper
    {
        /// <summary>
        /// Create a script package.
        /// </summary>
        /// <param name="fileName">Contains the package file name.</param>
        /// <returns>
        /// Newly create package.
        /// </returns>
        public static Package CreatePackage(string fileName)
        {
            // Stays null when any caught exception occurs, so callers must check for null before
            // adding parts.
            Package package = null;

            // FileMode.Create replaces an existing file of the same name with an empty package
            // rather than failing.
            try
            {
                package = Package.Open(fileName, FileMode.Create);
            }
            catch (ArgumentNullException ex)
            {
                // ArgumentNullException is caught before IOException and apart from it; it is
                // raised when fileName is null.
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringCreatePackageFailure,
                    ex.ToString());
            }
            catch (ArgumentOutOfRangeException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringCreatePackageFailure,
                    ex.ToString());
            }
            catch (IOException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringCreatePackageFailure,
                    ex.ToString());
            }

            // Either a new, empty package or null; nothing has been written to it yet.
            return package;
        }

        /// <summary>
        /// Open a script package.
        /// </summary>
        /// <param name="fileName">Contain the package file name.</param>
        /// <returns>
        /// Previously open package.
        /// </returns>
        public static Package OpenPackage(string fileName)
        {
            // Null is returned when the file cannot be opened or is not a valid package.
            Package package = null;
            // FileMode.Open requires the file to exist; FileNotFoundException derives from
            // IOException and is therefore caught below.
            try
            {
                package = Package.Open(fileName, FileMode.Open);
            }
            catch (ArgumentNullException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringOpenPackageFailure,
                    ex.ToString());
            }
            catch (ArgumentOutOfRangeException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringOpenPackageFailure,
                    ex.ToString());
            }
            catch (FileFormatException ex)
            {
                // Raised when the file exists but its contents are not a valid package.
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringOpenPackageFailure,
                    ex.ToString());
            }
            catch (IOException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringOpenPackageFailure,
                    ex.ToString());
            }

            return package;
        }

        /// <summary>
        /// Add an header stream to the package.
        /// </summary>
        /// <param name="package">Contains the package to which the header should be added.</param>
        /// <param name="name">Contains the script name.</param>
        /// <param name="description">Contains the script description.</param>
        /// <returns>
        /// The existence of success.
        /// </returns>
        public static bool AddHeader(this Package package, string name, string description)
        {
            // Set only after the part, the relationship and the serialized header have all been
            // written.
            bool addSuccess = false;

            PackagePart packagePart = null;

            try
            {
                // CreatePart throws InvalidOperationException when a header part already exists,
                // so a second AddHeader on the same package logs and returns false.
                packagePart = package.CreatePart(ScriptPackageParts.HeaderPart, ScriptPackageParts.HeaderContentType);

                package.CreateRelationship(ScriptPackageParts.HeaderPart, TargetMode.Internal, ScriptPackageParts.HeaderRelationshipType);

                // The header always carries ScriptHeader.CurrentVersion, which ReadHeader later
                // checks against its own CurrentVersion.
                ScriptHeader header = new ScriptHeader(name, description);

                XmlSerializer serializer = new XmlSerializer(typeof(ScriptHeader));

                // Only VersionString is serialized, because Version is marked XmlIgnore;
                // ReadHeader rebuilds the Version from that string.
                serializer.Serialize(packagePart.GetStream(), header);

                addSuccess = true;
            }
            catch (ArgumentNullException ex)
            {
                // ArgumentNullException must precede ArgumentException because it derives from it;
                // the other order would not compile.
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringCreateHeaderFailure,
                    ex.ToString());
            }
            catch (ArgumentException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringCreateHeaderFailure,
                    ex.ToString());
            }
            catch (InvalidOperationException ex)
            {
                // XmlSerializer reports serialization failures as InvalidOperationException, and
                // CreatePart uses it for a duplicate part.
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringCreateHeaderFailure,
                    ex.ToString());
            }
            catch (IOException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringCreateHeaderFailure,
                    ex.ToString());
            }

            return addSuccess;
        }

        /// <summary>
        /// Read an header from the package.
        /// </summary>
        /// <param name="package">Contains the passage from which the header should be read from.</param>
        /// <param name="name">Contains the script name.</param>
        /// <param name="description">Contains the script description.</param>
        /// <returns>
        /// The existence of success.
        /// </returns>
        public static bool ReadHeader(this Package package, out string name, out string description)
        {
            // Only ever returned as true: a failed read leaves header null and throws below, so
            // the method either succeeds or throws.
            bool readSuccess = false;

            PackageRelationship packageRelationship = null;

            // Lookup is by relationship type, not by the fixed header URI; when several
            // relationships of this type exist, the first one is used.
            try
            {
                // The package should have only one type of 'http://schemas.ascom.com/NORRIRA/servicecontrol/scriptheader' relationship
                packageRelationship = package.GetRelationshipsByType(ScriptPackageParts.HeaderRelationshipType).FirstOrDefault();
            }
            catch (ArgumentException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringReadHeaderFailure,
                    ex.ToString());
            }
            catch (IOException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringReadHeaderFailure,
                    ex.ToString());
            }

            // Reached with null both when no header relationship exists and when the lookup above
            // threw and was logged.
            if (packageRelationship == null)
            {
                // Thrown before the out parameters are assigned; the language allows this because
                // the method leaves by exception.
                throw new FileFormatException(Resources.StringHeaderMissingFailure);
            }

            // The out parameters are assigned here so that they hold empty strings if the read
            // below fails.
            name = string.Empty;

            description = string.Empty;

            PackagePart packagePart = null;

            ScriptHeader header = null;

            try
            {
                // GetPart throws InvalidOperationException when the relationship targets a part
                // that is not in the package, which is caught below.
                packagePart = package.GetPart(packageRelationship.TargetUri);

                XmlSerializer serializer = new XmlSerializer(typeof(ScriptHeader));
                // A header containing a DTD makes the reader throw; XmlSerializer wraps that in
                // InvalidOperationException, so it ends as the FileFormatException below.
                XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                // A malformed VersionString, such as "1.x", fails inside the Version constructor
                // and is wrapped the same way by Deserialize.
                header = (ScriptHeader)serializer.Deserialize(XmlReader.Create(packagePart.GetStream(), readerSettings));

                name = header.Name;
                description = header.Description;

                readSuccess = true;
            }
            catch (ArgumentNullException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringReadHeaderFailure,
                    ex.ToString());
            }
            catch (ArgumentException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringReadHeaderFailure,
                    ex.ToString());
            }
            catch (InvalidOperationException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringReadHeaderFailure,
                    ex.ToString());
            }
            catch (IOException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringReadHeaderFailure,
                    ex.ToString());
            }

            // Any caught failure in the block above leaves header null, and it is reported with
            // the same message as a version mismatch.
            if (header == null)
            {
                throw new FileFormatException(Resources.StringWrongVersionFailure);
            }

            // Version overloads != to compare values: a header written as "1.0" passes, while
            // "1.1" or "1.0.0" differ from new Version(1, 0) and are rejected.
            if (header.Version != ScriptHeader.CurrentVersion)
            {
                throw new FileFormatException(Resources.StringWrongVersionFailure);
            }

            return readSuccess;
        }

        /// <summary>
        /// Add a script stream to the package.
        /// </summary>
        /// <param name="package">Contains the package to which the script should be added.</param>
        /// <param name="scriptBuffer">Contains the script stream buffer to add.</param>
        /// <returns>
        /// The existence of success.
        /// </returns>
        public static bool AddScript(this Package package, string scriptBuffer)
        {
            // Becomes true only once the script text has been written and the writer disposed.
            bool addSuccess = false;

            PackagePart packagePart = null;

            try
            {
                // As with the header, a second call fails with InvalidOperationException because
                // the part already exists.
                packagePart = package.CreatePart(ScriptPackageParts.ScriptPart, ScriptPackageParts.ScriptContentType);

                package.CreateRelationship(ScriptPackageParts.ScriptPart, TargetMode.Internal, ScriptPackageParts.ScriptRelationshipType);

                // Disposing the writer flushes it and closes the part stream, so the text reaches
                // the part before the success flag is set.
                using (StreamWriter writer = new StreamWriter(packagePart.GetStream()))
                {
                    // The text is written as-is with the StreamWriter default encoding, UTF-8
                    // without a byte-order mark.
                    writer.Write(scriptBuffer);
                }

                addSuccess = true;
            }
            catch (ArgumentNullException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringAddScriptFailure,
                    ex.ToString());
            }
            catch (ArgumentException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringAddScriptFailure,
                    ex.ToString());
            }
            catch (InvalidOperationException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringAddScriptFailure,
                    ex.ToString());
            }
            catch (IOException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringAddScriptFailure,
                    ex.ToString());
            }

            return addSuccess;
        }

        /// <summary>
        /// Read a script stream from the package.
        /// </summary>
        /// <param name="package">Contains the passage from which the script should be read from.</param>
        /// <returns>
        /// The script buffer.
        /// </returns>
        public static string ReadScript(this Package package)
        {
            PackagePart packagePart = null;

            // Returned unchanged when a caught exception occurs, so the return value alone cannot
            // tell an empty script from a failed read.
            string scriptBuffer = string.Empty;
            
            // The FileFormatException from GetScriptPart for a missing relationship is not one of
            // the caught types, so it reaches the caller; a missing target part raises
            // InvalidOperationException instead, which is caught.
            try
            {
                // The package should have only one type of "http://schemas.ascom.com/NORRIRA/servicecontrol/script" relationship
                packagePart = package.GetScriptPart();

                using (StreamReader reader = new StreamReader(packagePart.GetStream()))
                {
                    // StreamReader detects a byte-order mark and otherwise reads UTF-8, which
                    // matches what AddScript writes.
                    scriptBuffer = reader.ReadToEnd();
                }
            }
            catch (ArgumentException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringReadScriptFailure,
                    ex.ToString());
            }
            catch (IOException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringReadScriptFailure,
                    ex.ToString());
            }
            catch (InvalidOperationException ex)
            {
                Tracer.Write(
                    TraceCategory.ServiceControlModel,
                    TraceEventType.Error,
                    Resources.StringReadScriptFailure,
                    ex.ToString());
            }

            return scriptBuffer;
        }

        /// <summary>
        /// Load script part.
        /// </summary>
        /// <param name="package">Contains the package to read the stream from.</param>
        /// <returns>
        /// The script part.
        /// </returns>
        private static PackagePart GetScriptPart(this Package package)
        {
            // The first relationship of the script type is taken; its target URI is used instead
            // of ScriptPackageParts.ScriptPart.
            PackageRelationship packageRelationship = package.GetRelationshipsByType(ScriptPackageParts.ScriptRelationshipType).FirstOrDefault();

            if (packageRelationship == null)
            {
                throw new FileFormatException(Resources.StringScriptMissingFailure);
            }

            // GetPart throws InvalidOperationException when the target part is not present, and
            // that exception is left to the caller.
            PackagePart packagePart = package.GetPart(packageRelationship.TargetUri);

            return packagePart;
        }
    }
}
