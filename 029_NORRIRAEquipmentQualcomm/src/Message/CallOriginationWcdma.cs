/*
 * Builds the request frame that originates a call, prefixed with a command code, a subsystem ID
 * and a two-byte subsystem command. SetNumber and SetAmrRate each store a field and call Rebuild,
 * which rewrites the whole frame. Response and IsResponseMessage use a shared four-byte pattern
 * made from the same prefix fields, so a reply is matched against the request's header.
 */
using System;
using System.Text;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
	public class CallOriginationWcdma : IMessage
	{
        #region Private properties

        /// <summary>
        /// Holds a per-instance frame of 38 bytes once built (1 + 1 + 2 + 1 + 32 + 1); it is filled
        /// only after SetNumber or SetAmrRate has run.
        /// </summary>
        private NORRIRA.Core.Data m_request;
        #endregion

        #region Private properties

        private static NORRIRA.Core.Data m_response;
        #endregion

        #region Private properties

        private static byte m_cmdCode;
        #endregion

        #region Private properties

        private static byte m_subSysID;
        #endregion

        #region Private properties

        /// <summary>
        /// Two bytes written as they are after the subsystem ID; the second byte stays 0 from the
        /// array's initialisation.
        /// </summary>
        private static byte[] m_subSysCmdCode;
        #endregion

        #region Private properties

        private byte m_numDigits;
        #endregion

        #region Private properties

        private byte[] m_digits;
        #endregion

        #region Private properties

        private byte m_amrRate;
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
				return CallOriginationWcdma.m_response;
			}
		}
        #endregion

        #region Public methods

        public bool IsResponse(NORRIRA.Core.Data message)
		{
			return CallOriginationWcdma.IsResponseMessage(message);
		}

		/// <summary>
		/// Any byte value is accepted without a check, and the frame is rebuilt at once, so Request
		/// reflects the new rate immediately.
		/// </summary>
		public void SetAmrRate(byte amrRate)
		{
			this.m_amrRate = amrRate;
			this.Rebuild();
		}

		/// <summary>
		/// Follows the same rules as the CDMA origination: at most 32 characters fit the digit
		/// buffer, non-ASCII characters become '?', and the buffer is cleared so that a shorter
		/// number leaves no trailing digits.
		/// </summary>
		public void SetNumber(string number)
		{
			this.m_numDigits = (byte)number.Length;
			Array.Clear(this.m_digits, 0, 32);
			Array.Copy(Encoding.ASCII.GetBytes(number), this.m_digits, (int)this.m_numDigits);
			this.Rebuild();
		}

		public static bool IsResponseMessage(NORRIRA.Core.Data message)
		{
			// Count - 1 is 3 here; a message matches when IndexOf reports the pattern at position
			// 0.
			return 0 == message.IndexOf(CallOriginationWcdma.m_response.GetInternalData(), 0, CallOriginationWcdma.m_response.Count - 1);
		}
        #endregion

        #region Non-public methods

        private void Rebuild()
		{
			this.m_request.Clear();
			this.m_request.AddData(CallOriginationWcdma.m_cmdCode);
			this.m_request.AddData(CallOriginationWcdma.m_subSysID);
			this.m_request.AddData(CallOriginationWcdma.m_subSysCmdCode);
			this.m_request.AddData(this.m_numDigits);
			this.m_request.AddData(this.m_digits);
			// The AMR rate is the last byte, at offset 37 of the 38-byte frame; the digit field
			// occupies offsets 5 to 36.
			this.m_request.AddData(this.m_amrRate);
		}
        #endregion

        #region Constructors

        public CallOriginationWcdma()
		{
			this.m_request = new NORRIRA.Core.Data(38);
			this.m_digits = new byte[32];
			// 7 is the rate used until SetAmrRate is called.
			this.m_amrRate = 7;
		}

		static CallOriginationWcdma()
		{
			// These static fields must be set before the response pattern below copies them;
			// otherwise the pattern would hold zeros.
			CallOriginationWcdma.m_cmdCode = 75;
			CallOriginationWcdma.m_subSysID = 4;
			byte[] array = new byte[2];
			array[0] = 12;
			CallOriginationWcdma.m_subSysCmdCode = array;
			byte[] internalData = new byte[4];
			internalData[0] = CallOriginationWcdma.m_cmdCode;
			internalData[1] = CallOriginationWcdma.m_subSysID;
			internalData[2] = CallOriginationWcdma.m_subSysCmdCode[0];
			internalData[3] = CallOriginationWcdma.m_subSysCmdCode[1];
			CallOriginationWcdma.m_response = new NORRIRA.Core.Data(internalData);
		}
        #endregion
    }
}
