/*
 * Marks the measurement as idle mode: Init sets MeasType to IdleMode on the log writer when it is
 * a GSM or CDMA writer, and Handle ignores every message.
 */
using Ascom.Pocket.Log.Parser.Tpz.Gsm;
using Ascom.Pocket.Log.Parser.Tpz.Cdma;

namespace Ascom.Pocket.Log.Parser.Tpz.MessageHandler
{
    internal class IdleMessageHandler : LogMessageHandler
    {

        private GsmMtuLogWriter gsmLog;
        private CdmaMtuLogWriter cdmaLog;
        
        protected override void Init()
        {
            // Each "as" cast gives null for another writer type; if neither cast matches, nothing
            // is set.
            gsmLog = Context.LogWriter as GsmMtuLogWriter;
            cdmaLog = Context.LogWriter as CdmaMtuLogWriter;
            
            if (gsmLog != null)
            {
                gsmLog.MeasType = MeasType.IdleMode;
            }
            else if (cdmaLog != null)
            {
                cdmaLog.MeasType = MeasType.IdleMode;
            }

        }
        
        public override void Handle(uint messageId, byte[] data, int offset, int length)
        {
        }
    }
}
