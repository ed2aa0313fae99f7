/*
 * Takes the work order id from Trigger event messages. Handle skips a one-byte type and a
 * four-byte data length, then reads a length-prefixed UTF-8 string and parses it as an integer. A
 * non-numeric string is ignored. The id is stored only when the log writer is a GsmMtuLogWriter.
 */
using Ascom.Pocket.Log.Parser.Tpz.Gsm;

namespace Ascom.Pocket.Log.Parser.Tpz.MessageHandler
{
    internal class TriggerMessageHandler : LogMessageHandler
    {
        private uint eventId;
        private GsmMtuLogWriter log;
        
        protected override void Init()
        {
            Context.ValueNames.TryGetId("Trigger.Message.Event", out eventId);
            log = Context.LogWriter as GsmMtuLogWriter;
        }
        
        public override void Handle(uint messageId, byte[] data, int offset, int length)
        {
            if (messageId == eventId)
            {
                // skip type
                offset++;
                // skip data length
                offset += 4;
                string str = GetUtf8String(data, offset);
                int workorderId;
                if (!int.TryParse(str, out workorderId))
                {
                    return;
                }
                if (log != null)
                {
                    log.WorkOrderId = workorderId;
                }
            }
        }

    }
}
