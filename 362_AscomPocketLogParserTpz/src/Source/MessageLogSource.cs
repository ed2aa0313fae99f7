/*
 * Hands message records to one LogMessageHandler, created from the first record's message id and
 * reused for every later record. From logfile major version 3 the payload starts with a 4-byte id,
 * before that with a 2-byte one. The rest goes to the handler, so a 10-byte version 3 payload
 * gives offset 4, length 6.
 */
using System;
using Ascom.Pocket.Log.Xml;
using Ascom.Pocket.Log.Parser.Tpz.MessageHandler;

namespace Ascom.Pocket.Log.Parser.Tpz.Source
{
    internal class MessageLogSource : RecordLogSource
    {
        private LogMessageHandler handler;

        protected override void ProcessPayload(byte[] payload, int majorVersion)
        {
            if (majorVersion > 2)
            {
                uint messageId = BitConverter.ToUInt32(payload, 0);
                if (handler == null)
                {
                    handler = LogMessageHandler.Create(Context, messageId);
                }
                handler.Handle(messageId, payload, 4, payload.Length - 4);
            }
            else
            {
                uint messageId = BitConverter.ToUInt16(payload, 0);
                if (handler == null)
                {
                    handler = LogMessageHandler.Create(Context, messageId);
                }
                handler.Handle(messageId, payload, 2, payload.Length - 2);
            }
        }
    }
}
