/*
 * Represents a search failure tied to one input file. Each instance writes an information trace
 * entry when it is constructed, keeps the file in TrpFile, and adds that file to the data written
 * by GetObjectData.
 */
namespace NORRIRA.RouteFinder.Common
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;

    using NORRIRA.Core.Trace;

    [Serializable]
    public class SearchException : Exception
    {
        public SearchException(FileInfo fileInfo, string message)
            : this(fileInfo, message, null)
        {
        }

        public SearchException(FileInfo fileInfo, string message, Exception innerException)
            : base(message, innerException)
        {
            // fileInfo must not be null, because its FullName is read for the trace entry; when
            // there is no inner exception, an empty string is traced in its place.
            Tracer.Write(TraceCategory.Exception, TraceEventType.Information, Messages.NorriraSearchRulesExceptionFileDataTemplate, new object[] { fileInfo.FullName, message, innerException == null ? string.Empty : innerException.ToString() });
            this.TrpFile = fileInfo;
        }

        public FileInfo TrpFile { get; private set; }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(Messages.infoCannotbeNull);
            }

            // The file is stored under its own key before the base exception adds its standard
            // fields.
            info.AddValue(Messages.TrpFileString, this.TrpFile, typeof(FileInfo));

            base.GetObjectData(info, context);
        }

        protected SearchException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
