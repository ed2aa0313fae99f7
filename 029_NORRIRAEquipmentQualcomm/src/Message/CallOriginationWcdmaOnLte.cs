using System;
using NORRIRA.Core;
using NORRIRA.Equipment.Qualcomm.LogBuilder;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// A call origination
    /// </summary>
    public class CallOriginationWcdmaOnLte : IMessage
    {
        //// Common operation code for this command
        private static byte m_cmdCode = 0x4B; 
        private static byte m_subSysID = 0x0f;
        private static byte[] m_subSysCmdCode = new byte[] { 0x05, 0x00 };

        private NORRIRA.Core.Data m_request;
        private static NORRIRA.Core.Data m_response;

        private byte[] m_numDigits;
        private byte[] m_digits;
        private byte m_amrRate;

        public Data Request
        {
            get { return m_request; }
        }

        public Data Response
        {
            get { return m_response; }
        }

        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        /// <summary>
        /// Set amr mode
        /// </summary>
        /// <param name="amrRate">
        /// 0 - AMR MODE IS ON: M SERVER CHOOSES ALLOWED RATES
        /// 1 - AMR MODE IS ON: 12.2 KBPS
        /// 2 - AMR MODE IS ON: 10.2 KBPS
        /// 3 - AMR MODE IS ON: 7.95 KBPS
        /// 4 - AMR MODE IS ON: 7.40 KBPS
        /// 5 - AMR MODE IS ON: 6.70 KBPS
        /// 6 - AMR MODE IS ON: 5.90 KBPS
        /// 7 - AMR MODE IS ON: 5.15 KBPS
        /// 8 - AMR MODE IS ON: 4.75 KBPS
        /// 9 - AMR MODE IS OFF: 13.2 KPBS
        /// 10- AMR MODE IS ON: M SERVER CHOOSES ALLOWED RATES 8KHZ
        /// 11- AMR MODE IS ON: 6.6 KBPS 8KHZ
        /// 12- AMR MODE IS ON: 8.85 KBPS 8KHZ
        /// 13- AMR MODE IS ON: 12.65 KBPS 8KHZ
        /// 14- AMR MODE IS OFF: 13.2 KBPS 8KHZ 
        /// </param>
        public void SetAmrRate(byte amrRate)
        {
            m_amrRate = amrRate;
            Rebuild();
        }

        /// <summary>
        /// Sets the number.
        /// </summary>
        /// <param name="number">The number.</param>
        public void SetNumber(string number)
        {
            m_numDigits[0] = (byte)(number.Length % 0xFF);
            m_numDigits[1] = (byte)(number.Length / 0xFF);

            Array.Clear(m_digits, 0, 32);
            Array.Copy(System.Text.Encoding.ASCII.GetBytes(number), m_digits, number.Length);

            Rebuild();
        }

        //// Checks to see if the Message is a response (if it starts with the correct Command code)
        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(
                m_response.GetInternalData(),
                0,
                m_response.Count - 1,
                Data.Match.AtIndex) == 0;
        }
        

        private void Rebuild()
        {
            m_request.Clear();
            m_request.AddData(m_cmdCode);        
            m_request.AddData(m_subSysID);
            m_request.AddData(m_subSysCmdCode);
            m_request.AddData(m_numDigits);
            m_request.AddData(m_digits);
            m_request.AddData(m_amrRate);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CallOriginationWcdmaOnLte"/> class.
        /// </summary>
        public CallOriginationWcdmaOnLte()
        {
            m_request = new Data(38);

            m_numDigits = new byte[2];
            m_digits = new byte[32];

            m_amrRate = 7;
        }

        static CallOriginationWcdmaOnLte()
        {
            byte[] a = new byte[4];
            a[0] = m_cmdCode;
            a[1] = m_subSysID;
            a[2] = m_subSysCmdCode[0];
            a[3] = m_subSysCmdCode[1];

            m_response = new Data(a);
        }
    }
}
