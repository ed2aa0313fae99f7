/*
 * Forwards each trace record's payload to the log writer's WriteTraceLogDataFrame, leaving off the
 * last 4 bytes for logfile major version 3 and later, or the last 2 before that.
 */
using Ascom.Pocket.Log.Xml;
using Ascom.Pocket.Log.Parser.Tpz.MessageHandler;

namespace Ascom.Pocket.Log.Parser.Tpz.Source
{
    internal class TraceLogSource : RecordLogSource
    {
        protected override void ProcessPayload(byte[] payload, int majorVersion)
        {
            if (majorVersion > 2)
            {
                // A 100-byte payload passes 96 bytes.
                Context.LogWriter.WriteTraceLogDataFrame(payload, 0, payload.Length - 4);
            }
            else
            {
                Context.LogWriter.WriteTraceLogDataFrame(payload, 0, payload.Length - 2);
            }
        }
    }
}
