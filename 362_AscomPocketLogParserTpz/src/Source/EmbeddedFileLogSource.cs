/*
 * Opens a log source on a file inside the zip log input. The first Open stores the context and
 * finds the entry by name, ignoring case. The second wraps the entry's stream in a progress stream
 * whose maximum is the entry size, so the Context must already be set. The abstract Open then
 * reads it.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace Ascom.Pocket.Log.Parser.Tpz.Source
{
    internal abstract class EmbeddedFileLogSource : LogSource, IEmbeddedFileLogSource
    {
        public virtual void Open(ParseContext context, Xml.EmbeddedFileInfo emb)
        {
            this.Context = context;
            Open(context.LogInput, context.LogInput[context.LogInput.FindEntry(emb.FileName, true)], emb.StartTime);
        }

        public virtual void Open(ZipFile logfile, ZipEntry entry, DateTime startTime)
        {
            IProgressMonitor progressMonitor = Context.ProgressWrapper.CreateMonitor();
            progressMonitor.Maximum = (int)entry.Size;
            Open(new ProgressInputStream(logfile.GetInputStream(entry), progressMonitor), startTime);
        }
        
        public ParseContext Context { get; private set; }

        public abstract void Open(Stream input, DateTime startTime);

    }
}
