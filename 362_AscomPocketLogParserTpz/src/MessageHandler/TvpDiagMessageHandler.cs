/*
 * Passes each non-empty payload to the log writer as a TVP trace frame; CdmaMtuLogWriter writes
 * nothing for these.
 */
namespace Ascom.Pocket.Log.Parser.Tpz.MessageHandler
{
    internal class TvpDiagMessageHandler : LogMessageHandler
    {
        private MtuLogWriter log;
        
        protected override void Init()
        {
            log = Context.LogWriter;
        }
        
        public override void Handle(uint messageId, byte[] data, int offset, int length)
        {
            if (length > 0)
                log.WriteTvpTraceLogDataFrame(data, offset, length);
        }
        
    }
}
