using System;
using System.IO;
using Ascom.Pocket.Log.Parser.Tpz;
using Ascom.Pocket.Log.Parser.Tpz.Cdma;
using Ascom.Pocket.Log.Parser.Tpz.Gsm;
using Ascom.Pocket.Log.Parser.Tpz.Source;
using Ascom.Pocket.Log.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace Ascom.Pocket.Log.Parser
{
    /// <summary>
    /// Converts a TPZ result file (a zip archive with LogInfo.xml and the embedded record files
    /// it names) into an MTU LOG file. The records of all embedded files are merged in time order
    /// through the log sources, and each one is written by the message handlers into a GSM or
    /// CDMA LOG writer, chosen by the subscription in LogInfo.xml.
    /// </summary>
    public class ResultFileParser
    {
        private readonly ParserOptions options;
        private readonly IProgressMonitor progressMonitor;

        private ResultFileParser(ParserOptions options, IProgressMonitor progressMonitor)
        {
            this.options = options;
            this.progressMonitor = progressMonitor;
        }

        public static ResultFileParser Create(ParserOptions options, IProgressMonitor progressMonitor)
        {
            return new ResultFileParser(options, progressMonitor);
        }

        public void Parse()
        {
            Stream input;
            if (options.MemoryParser)
                input = new MemoryStream(File.ReadAllBytes(options.InputFile));
            else
                input = File.OpenRead(options.InputFile);

            using (ZipFile zip = new ZipFile(input))
            {
                ZipEntry infoEntry = zip.GetEntry(LogInfo.EntryName);
                if (infoEntry == null)
                    throw new InvalidDataException(LogInfo.EntryName + " is missing in " + options.InputFile);

                LogInfo info;
                using (Stream infoStream = zip.GetInputStream(infoEntry))
                {
                    info = LogInfo.Read(infoStream);
                }

                ParseContext context = new ParseContext();
                context.LogInput = zip;
                context.LogInfo = info;
                context.ValueNames = new ValueNameTable(info.ValueNames);
                context.CurrentGps = new GpsData();
                context.CurrentTime = info.Measurement.StartTime;
                context.WifiAsFilemarks = options.WifiAsFilemarks;

                long total = 0;
                foreach (EmbeddedFileInfo emb in info.EmbeddedFiles)
                {
                    int index = zip.FindEntry(emb.FileName, true);
                    if (index >= 0)
                        total += zip[index].Size;
                }
                context.ProgressWrapper = new ProgressWrapper(progressMonitor, (int)total);

                if (info.Subscription is CdmaSubscriptionInfo)
                    context.LogWriter = new CdmaMtuLogWriter();
                else
                    context.LogWriter = new GsmMtuLogWriter();

                using (FileStream output = File.Create(options.GetOutputFile()))
                {
                    MtuLogWriter writer = context.LogWriter;
                    writer.Open(context, output);
                    writer.WriteLogFileHeaderFrame(info);
                    writer.WriteMobileDefinitionFrame(info);

                    LogSourceList sources = new LogSourceList(context);
                    foreach (EmbeddedFileInfo emb in info.EmbeddedFiles)
                    {
                        EmbeddedFileLogSource source = CreateSource(emb.Type);
                        source.Open(context, emb);
                        sources.Add(source);
                    }
                    sources.Add(new GpsLogSource(context));

                    while (sources.ProcessNextRecord())
                    {
                    }

                    writer.Close(info);
                }
            }
        }

        private static EmbeddedFileLogSource CreateSource(EmbeddedFileType type)
        {
            switch (type)
            {
                case EmbeddedFileType.Message:
                    return new MessageLogSource();
                case EmbeddedFileType.Trace:
                    return new TraceLogSource();
                default:
                    throw new NotSupportedException("Embedded file type " + type + " is not supported.");
            }
        }
    }
}
