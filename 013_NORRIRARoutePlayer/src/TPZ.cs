/*
 * Opens a TPZ route by running an external converter executable from this assembly's directory,
 * which writes its output into the system temp folder, and then hands the single resulting file to
 * the base PocketIndoor Open. ConvertTpzFile records the output file it finds in tempFiles, and
 * Close and Dispose delete those files afterwards. A separate helper deserializes an XML file into
 * a given class type, with DTD processing ignored and no external resolver.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

using NORRIRA.Domain.License;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route.Player
{
    /// <summary>
    /// The in- and output module for TPZ files.
    /// </summary>
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [IdentityRepositoryLicense("{6F19533B-023F-4c77-9997-39A35DC97272}", "{CB539FFF-93AA-4c9b-A422-653CC9D57A3C}")]
    public partial class TPZ : PocketIndoor
    {
        /// <summary>
        /// Paths of converted files created by ConvertTpzFile; RemoveTempFiles deletes and clears
        /// them on Close or on Dispose(true).
        /// </summary>
        readonly List<string> tempFiles = new List<string>();

        public static string ContainerName
        {
            get
            {
                return Resources.TpzContainer;
            }
        }

        public override void Open(OpenArguments arguments)
        {
            List<OpenArguments> filesToOpen = new List<OpenArguments>();

            // Returns null when the converter left no output file, so filesToOpen stays empty and
            // the count check below throws.
            Uri converted = ConvertTpzFile(arguments.PrimaryPath);
            if (converted != null)
            {
                // The extension list passed here comes from SetupExtensions and holds only the
                // target extension.
                filesToOpen.AddRange(PathExtractor.ExtractPaths(converted, SetupExtensions()));
            }

            // Exactly one candidate is required; zero or several candidates are both reported as
            // an invalid route.
            if (filesToOpen.Count != 1)
            {
                throw new RouteOpenException(RouteOpenCause.InvalidFormat, Resources.ExceptionInvalidRoute, null, arguments.PrimaryPath);
            }

            base.Open(filesToOpen[0]);
        }

        public override void Close()
        {
            try
            {
                base.Close();
            }
            finally
            {
                // Runs in finally so the converted files are deleted even when base.Close throws.
                RemoveTempFiles();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Temp files are removed only when disposing is true, after the base disposal has run
            // or failed.
            try { base.Dispose(disposing); }
            finally { if (disposing) { RemoveTempFiles(); } }
        }

        private Uri ConvertTpzFile(Uri path)
        {
            Uri extractedPath = null;
            List<string> possibleExtractedPaths = new List<string>();

            string sourceFileName = Path.GetFileName(path.LocalPath);
            string sourcePath = path.LocalPath;

            // The target name depends only on the source file name, e.g. C:\a\route.tpz becomes
            // route plus the target extension under TempPathPrefix, so sources with the same name
            // in different folders map to the same target.
            string targetPath = Path.Combine(TempPathPrefix, Path.ChangeExtension(sourceFileName, Resources.TargetFileExtension));
            possibleExtractedPaths.Add(targetPath);
            // A file with the legacy extension at the same location is also accepted as converter
            // output.
            possibleExtractedPaths.Add(Path.ChangeExtension(targetPath, Resources.LegacyTargetFileExtension));

            // Because of the finally block, an output file that exists is recorded for deletion
            // even when the converter fails or exits non-zero, and the exception then propagates.
            try { RunTpzConverterExe(sourcePath, targetPath); }
            finally
            {
                // The break keeps only the first existing path, so the target extension is
                // preferred over the legacy one.
                foreach (string extracted in possibleExtractedPaths.Where(File.Exists))
                {
                    tempFiles.Add(extracted);
                    extractedPath = new Uri(extracted);
                    break;
                }
            }

            return extractedPath;
        }

        private void RunTpzConverterExe(string sourcePath, string targetPath)
        {
            using (Process converterProcess = new Process())
            {
                // With shell execution off, FileName is started directly as an executable.
                converterProcess.StartInfo.UseShellExecute = false;
                converterProcess.StartInfo.CreateNoWindow = true;

                converterProcess.StartInfo.FileName = TpzConverterExePath;
                converterProcess.StartInfo.Arguments = string.Format(CultureInfo.InvariantCulture, Resources.TpzConverterArgumentsTemplate, sourcePath, targetPath);
                try
                {
                    converterProcess.Start();
                    // Blocks with no timeout until the converter ends, so ExitCode can be read
                    // below.
                    converterProcess.WaitForExit();
                }
                catch (InvalidOperationException e)
                {
                    throw new RouteOpenException(RouteOpenCause.InvalidFormat, Resources.ExceptionInvalidRoute, e, new Uri(sourcePath));
                }
                catch (Win32Exception e)
                {
                    // Win32Exception is raised when the executable cannot be started and gets its
                    // own message; it must stay above the SystemException clause, because it is a
                    // subclass of SystemException.
                    throw new RouteOpenException(RouteOpenCause.InvalidFormat, Resources.ExceptionTpzConverterNotFound, e, new Uri(sourcePath));
                }
                catch (SystemException e)
                {
                    throw new RouteOpenException(RouteOpenCause.InvalidFormat, Resources.ExceptionInvalidRoute, e, new Uri(sourcePath));
                }

                // Any non-zero exit code is treated as a failed conversion, and the code is
                // included in the message.
                if (converterProcess.ExitCode != 0)
                {
                    throw new RouteOpenException(RouteOpenCause.InvalidFormat, string.Format(CultureInfo.InvariantCulture, Resources.ExceptionTpzConverterExited, converterProcess.ExitCode), null, new Uri(sourcePath));
                }
            }
        }

        private void RemoveTempFiles()
        {
            if (tempFiles.Count > 0)
            {
                // File.Delete does not throw for a file that no longer exists.
                tempFiles.ForEach(File.Delete);
                tempFiles.Clear();
            }
        }

        private static string TempPathPrefix
        {
            get
            {
                return Path.Combine(Path.GetTempPath(), Resources.TempPathPrefix);
            }
        }

        private string TpzConverterExePath
        {
            get
            {
                // CodeBase is a URI, so it is turned into a local path first; if GetDirectoryName
                // returns null, the process name alone is used as a relative path.
                return Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetAssembly(GetType()).CodeBase).LocalPath) ?? string.Empty, Resources.TpzConverterProcessName);
            }
        }

        private static List<string> SetupExtensions()
        {
            List<string> knownExtensions = new List<string>();

            knownExtensions.Add(Resources.TargetFileExtension);

            return knownExtensions;
        }
    }

    internal static class XmlSerializerHelper
    {
        /// <summary>
        /// Deserializes an XML stream from a file and creates an instance of <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">The <see cref="Type"/> of the deserialized object.</typeparam>
        /// <param name="fileName">The filename pointing to the serialized XML stream.</param>
        /// <returns>An instance of type <typeparamref name="T"/> if the XML stream was successfully deserialized; otherwise <see langword="null"/>.</returns>
        public static T LoadFromFile<T>(string fileName) where T : class
        {
            // The class constraint permits the as cast, which yields null when the deserialized
            // object is not a T.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Ignore skips any DOCTYPE instead of failing, and a null resolver stops external
                // entities or schemas from being fetched.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(stream, settings))
                {
                    return serializer.Deserialize(reader) as T;
                }
            }
        }
    }
}
