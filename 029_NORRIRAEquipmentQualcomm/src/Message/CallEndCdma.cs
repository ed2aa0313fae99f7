/*
 * Wraps a one-byte diagnostic command that is sent as the request and is also used as the pattern
 * for spotting the reply.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
	public class CallEndCdma : IMessage
	{
        #region Constructors

        public CallEndCdma()
		{
		}
        #endregion

        #region Private properties

        /// <summary>
        /// Static, so every instance shares the same Data object that Request and Response both
        /// return.
        /// </summary>
        private static NORRIRA.Core.Data m_message;
        #endregion

        #region Public properties

        public NORRIRA.Core.Data Request
		{
			get
			{
				return CallEndCdma.m_message;
			}
		}

		public NORRIRA.Core.Data Response
		{
			get
			{
				return CallEndCdma.m_message;
			}
		}
        #endregion

        #region Public methods

        public bool IsResponse(NORRIRA.Core.Data message)
		{
			return CallEndCdma.IsResponseMessage(message);
		}

		public static bool IsResponseMessage(NORRIRA.Core.Data message)
		{
			// With a one-byte pattern, the limit argument Count - 1 works out to 0; a message
			// matches when IndexOf returns 0.
			return 0 == message.IndexOf(CallEndCdma.m_message.GetInternalData(), 0, CallEndCdma.m_message.Count - 1);
		}
        #endregion

        #region Non-public methods

        /// <summary>
        /// Runs once before the type is first used, so the shared frame exists before any property
        /// or matcher reads it.
        /// </summary>
        static CallEndCdma()
		{
			CallEndCdma.m_message = new NORRIRA.Core.Data(new byte[]
			{
				54
			});
		}
        #endregion
    }
}
