/*
 * Decides whether the files in a container make up an indoor route of the format a subclass names,
 * and if so reports which file is primary and labels the rest. OnFilterFiles goes over the paths
 * once and sorts them into one content file, one log file and everything else. Content.xml is read
 * only when both a content file and a log file were found. Its LogfileFormat must equal the
 * subclass's ContentLogfileFormat. Only then are the callbacks invoked and true returned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using NORRIRA.Core;
using NORRIRA.Core.Utilities;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Player.Map;
using NORRIRA.Route.Player.Parser.Indoor;

namespace NORRIRA.Route.Player
{
    // The indoor route's content file, not 063's route content.
    using Content = NORRIRA.Route.Player.Parser.Indoor.Content;

    /// <summary>
    /// Abstract base define indoor route evaluator pattern, shared by pocket and compound.
    /// </summary>
    public abstract class IndoorBase : BaseZipEvaluator
    {
        #region Fields

        private const string LogfileExtension = ".log";
        private const string ContentFileName = "Content.xml";

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IndoorBase"/> class.
        /// </summary>
        protected IndoorBase(Identity identity, string routeType) : base(identity, routeType)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Filter Compound indoor route format.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Expected to potentially throw exceptions here.")]
        protected override bool OnFilterFiles(FileInfo originalPath, IEnumerable<String> filesInContainer, Action<String> setPrimaryPath, Action<String, String> addAdditionalPath, Func<String, Uri> extractPath)
        {
            Boolean handled = false;
            String contentPath = null;
            String logfilePath = null;
            List<String> untypedPaths = new List<String>();

            foreach (var path in filesInContainer)
            {
                // Only the first exact "Content.xml" and the first ".log" file are taken. Later
                // duplicates fall through to the untyped list. Matching is case-sensitive, so
                // "content.xml" or "RUN.LOG" also count as untyped. Example: "Content.xml",
                // "run.log", "map.png" gives content, log and untyped [map.png].
                if (contentPath == null && Path.GetFileName(path) == ContentFileName)
                {
                    contentPath = path;
                }
                else if (logfilePath == null && Path.GetExtension(path) == LogfileExtension)
                {
                    logfilePath = path;
                }
                else
                {
                    untypedPaths.Add(path);
                }
            }

            if (contentPath != null)
            {
                if (logfilePath != null)
                {
                    // extractPath turns the container path into a Uri, and its LocalPath is the
                    // file that gets deserialized.
                    var content = XmlSerializerHelper.LoadFromFile<Content>(extractPath(contentPath).LocalPath);
                    // This is an ordinal, case-sensitive comparison. On a mismatch, handled stays
                    // false and neither setPrimaryPath nor addAdditionalPath has been called.
                    if (content.LogfileFormat == ContentLogfileFormat)
                    {
                        setPrimaryPath(logfilePath);
                        addAdditionalPath(PocketIndoor.ContentLabel, contentPath);
                        // Every untyped path gets the undetermined label, including duplicate
                        // Content.xml or .log files.
                        untypedPaths.ForEach(file => addAdditionalPath(PocketIndoor.UndeterminedLabel, file));
                        handled = true;
                    }
                }
            }

            return handled;
        }

        #endregion Methods

        #region Abstracts

        /// <summary>
        /// Gets the content logfile format.
        /// </summary>
        protected abstract String ContentLogfileFormat
        {
            // Subclasses return a route container name, for example Compound.ContainerName for the
            // compound evaluator.
            get;
        }

        #endregion Abstracts
    }
}
