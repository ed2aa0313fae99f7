using NORRIRA.Core;
using NORRIRA.Equipment.Qualcomm.LogBuilder;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// Demomstration purpose class to request a log code
    /// </summary>
    public class LogOnDemand : IMessage
    {
        private const byte CmdCode = 0x78;

        private readonly Data requestMessage;
        private static readonly Data ResponseMessage;
        private ushort logCode;

        public Data Request
        {
            get { return requestMessage; }
        }

        /// <summary>
        /// Gets the response.
        /// </summary>
        /// <value>
        /// The response.
        /// </value>
        public Data Response
        {
            get { return ResponseMessage; }
        }

        /// <summary>Check if the incoming message is the reply to this message.</summary>
        /// <param name="message">The message.</param>
        /// <returns>
        ///   <b>true</b> if the incoming message is the reply to this message; otherwise <b>false</b>
        /// </returns>
        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="logCode">The log code for which to request a log packet for.</param>
        [System.CLSCompliant(false)]
        public LogOnDemand(ushort logCode)
        {
            requestMessage = new Data(3);
            SetLogCode(logCode);
        }

        /// <summary>
        /// Sets the log code in the ON DEMAND LOG message
        /// </summary>
        /// <param name="logCodeId">The log code ID.</param>
        [System.CLSCompliant(false)]
        public void SetLogCode(ushort logCodeId)
        {
            logCode = logCodeId;
            Rebuild();
        }

        /// <summary>Check if the incoming response is to this message command.</summary>
        /// <param name="message">The data.</param>
        /// <returns><b>true</b> if the inpcomming message is the reply to this message; otherwise <b>false</b></returns>
        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(ResponseMessage.GetInternalData(), 0, ResponseMessage.Count - 1, Data.Match.AtIndex) == 0;
        }

        /// <summary>
        /// Rebuilds the request data
        /// </summary>
        private void Rebuild()
        {
            requestMessage.Clear();
            requestMessage.AddData(CmdCode);
            requestMessage.AddData(System.BitConverter.GetBytes(logCode));
        }

        static LogOnDemand()
        {
            ResponseMessage = new Data(new byte[] { 0x78 });
        }
    }
}
