/*
 * Base class for message handlers. Create looks up the message id's name, takes the part before
 * the first dot as the family and builds the matching handler. It sets Context and then calls
 * Init, so subclasses can resolve message ids and the log writer once, before any Handle call. An
 * id with no name throws NotSupportedException; a named family that is not listed gets a
 * NullMessageHandler, as do SysInfo, ApiRadio and ApiIp.
 */
using System;
using System.Text;

namespace Ascom.Pocket.Log.Parser.Tpz.MessageHandler
{
    internal abstract class LogMessageHandler
    {
        public abstract void Handle(uint messageId, byte[] data, int offset, int length);
        
        internal static LogMessageHandler Create(ParseContext context, uint messageId)
        {
            string fullName;
            if (!context.ValueNames.TryGetName(messageId, out fullName))
                throw new NotSupportedException("Message ID " + messageId + " is unknown.");
            // For example "Trigger.Message.Event" gives "Trigger"; a name without a dot is used
            // whole.
            string name = fullName.Split('.')[0];
            LogMessageHandler handler;

            switch (name)
            {
                case "TvpDiag":
                    handler = new TvpDiagMessageHandler();
                    break;
                case "QcDiag":
                    handler = new QcDiagMessageHandler();
                    break;
                case "Location":
                    handler = new LocationMessageHandler();
                    break;
                case "Idle":
                    handler = new IdleMessageHandler();
                    break;
                case "SysInfo":
                case "ApiRadio":
                case "ApiIp":
                    handler = new NullMessageHandler();
                    break;
                case "Trigger":
                    handler = new TriggerMessageHandler();
                    break;
                case "Ftp":
                    handler = new FtpMessageHandler();
                    break;
                case "Http":
                    handler = new HttpMessageHandler();
                    break;
                case "Ping":
                    handler = new PingMessageHandler();
                    break;
                case "Sms":
                    handler = new SmsMessageHandler();
                    break;
                case "Voice":
                    handler = new VoiceMessageHandler();
                    break;
                case "Wifi":
                    handler = new WifiMessageHandler();
                    break;
                default:
                    handler = new NullMessageHandler();
                    break;
            }

            // Context has to be set before Init, because the Init overrides read
            // Context.ValueNames and Context.LogWriter.
            handler.Context = context;
            handler.Init();

            return handler;
        }

        #region Properties

        protected ParseContext Context { get; private set; }
        #endregion

        protected virtual void Init()
        {
        }


        /// <summary>
        /// Reads a 4-byte length and then that many UTF-8 bytes starting at offset+4; to move past
        /// the string, callers must skip 4 plus the byte count.
        /// </summary>
        protected static String GetUtf8String(byte[] data, int offset)
        {
            int length = BitConverter.ToInt32(data, offset);
            return Encoding.UTF8.GetString(data, offset + 4, length);
        }

    }

}
