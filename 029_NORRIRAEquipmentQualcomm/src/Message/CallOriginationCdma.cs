/*
 * Builds the request frame that originates a call. SetNumber and SetServiceOption each store a
 * field and call Rebuild, which rewrites the whole frame as a command byte, a digit count, a
 * 32-byte zero-padded digit field and a 2-byte service option. Request returns that per-instance
 * frame, while Response and IsResponseMessage use a shared one-byte pattern made from the same
 * command code.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
	public class CallOriginationCdma : IMessage
	{
        #region Private properties

        /// <summary>
        /// Holds a per-instance frame of 36 bytes once built (1 + 1 + 32 + 2); it is filled only
        /// after SetNumber or SetServiceOption has run.
        /// </summary>
        private NORRIRA.Core.Data m_request;
        #endregion

        #region Private properties

        private static NORRIRA.Core.Data m_response;
        #endregion

        #region Private properties

        /// <summary>
        /// Static and assigned before m_response in the static constructor, so the request and the
        /// reply pattern begin with the same byte.
        /// </summary>
        private static byte m_cmdCode;
        #endregion

        #region Private properties

        private byte m_numDigits;
        #endregion

        #region Private properties

        private byte[] m_digits;
        #endregion

        #region Private properties

        private ushort m_serviceOption;
        #endregion

        #region Public properties

        public NORRIRA.Core.Data Request
		{
			get
			{
				return this.m_request;
			}
		}

		public NORRIRA.Core.Data Response
		{
			get
			{
				return CallOriginationCdma.m_response;
			}
		}
        #endregion

        #region Public methods

        public bool IsResponse(NORRIRA.Core.Data message)
		{
			return CallOriginationCdma.IsResponseMessage(message);
		}

		public void SetServiceOption(CallOriginationCdma.ServiceOption serviceOption)
		{
			this.m_serviceOption = (ushort)serviceOption;
			this.Rebuild();
		}

		/// <summary>
		/// The number must fit the 32-byte digit buffer, or Array.Copy throws; characters outside
		/// ASCII are encoded as '?'. For "5551234" the count becomes 7, bytes 0 to 6 hold the
		/// digits and the remaining bytes stay zero after the clear.
		/// </summary>
		public void SetNumber(string number)
		{
			this.m_numDigits = (byte)number.Length;
			// Clearing first stops the digits of a longer previous number from lingering after a
			// shorter one is set.
			Array.Clear(this.m_digits, 0, 32);
			Array.Copy(Encoding.ASCII.GetBytes(number), this.m_digits, (int)this.m_numDigits);
			this.Rebuild();
		}

		public static bool IsResponseMessage(NORRIRA.Core.Data message)
		{
			// The pattern is one byte, so Count - 1 is 0; a message matches when IndexOf reports
			// the command code at position 0.
			return 0 == message.IndexOf(CallOriginationCdma.m_response.GetInternalData(), 0, CallOriginationCdma.m_response.Count - 1);
		}
        #endregion

        #region Non-public methods

        private void Rebuild()
		{
			this.m_request.Clear();
			this.m_request.AddData(CallOriginationCdma.m_cmdCode);
			this.m_request.AddData(this.m_numDigits);
			this.m_request.AddData(this.m_digits);
			// BitConverter writes the option in the machine's byte order, which is little-endian
			// on the common .NET platforms.
			this.m_request.AddData(BitConverter.GetBytes(this.m_serviceOption));
		}
        #endregion

        #region Constructors

        public CallOriginationCdma()
		{
			this.m_request = new NORRIRA.Core.Data(36);
			this.m_digits = new byte[32];
			// 11 is the EVRC member of ServiceOption.
			this.m_serviceOption = 11;
		}

		static CallOriginationCdma()
		{
			// Must be assigned before m_response is built, because the pattern copies m_cmdCode;
			// in the other order the pattern would hold the default 0.
			CallOriginationCdma.m_cmdCode = 53;
			CallOriginationCdma.m_response = new NORRIRA.Core.Data(new byte[]
			{
				CallOriginationCdma.m_cmdCode
			});
		}
        #endregion

        #region Nested types

        /// <summary>
        /// Members without an explicit value continue from the previous one: Undefined is 0,
        /// RateSet2Markov is 7, RateSet1Markov is 8 and IS2000Loopback is 55.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034", Justification = "Only used for CallOriginationCdma")]
        public enum ServiceOption
		{
			Undefined,
			VoiceIS96 = 1,
			Loopback8K = 2,
			Markov8K = 3,
			VoiceIS96A = 5,
			Voice13K = 6,
			RateSet2Markov,
			RateSet1Markov,
			Loopback13K = 9,
			Markov13K = 10,
			EVRC = 11,
			RateSet2SMS = 14,
			Voice13KIS733 = 17,
			IS2000Markov = 54,
			IS2000Loopback
		}
        #endregion
    }
}
