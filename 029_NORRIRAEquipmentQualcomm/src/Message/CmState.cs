/*
 * Queries and reads the call state. A fixed four-byte frame is sent as the request and is also
 * matched against replies, and GetCallState turns the state byte of a matching reply into a
 * CallState.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
	public class CmState : IMessage
	{
        #region Constructors

        public CmState()
		{
		}
        #endregion

        #region Private properties

        private static NORRIRA.Core.Data m_message;
        #endregion

        #region Public properties

        public NORRIRA.Core.Data Request
		{
			get
			{
				return CmState.m_message;
			}
		}

		public NORRIRA.Core.Data Response
		{
			get
			{
				return CmState.m_message;
			}
		}
        #endregion

        #region Public methods

        public bool IsResponse(NORRIRA.Core.Data message)
		{
			return CmState.IsResponseMessage(message);
		}

		/// <summary>
		/// Returns None (-1) unless the message matches and has more than 5 bytes; otherwise byte 4
		/// is cast, so 0 gives Idle and 5 gives Conversation, while a value outside 0 to 5 passes
		/// through as an unnamed CallState.
		/// </summary>
		public static CmState.CallState GetCallState(NORRIRA.Core.Data message)
		{
			CmState.CallState result = CmState.CallState.None;
			if (CmState.IsResponseMessage(message) && message.Count > 5)
			{
				result = (CmState.CallState)message[4];
			}
			return result;
		}

		public static bool IsResponseMessage(NORRIRA.Core.Data message)
		{
			return 0 == message.IndexOf(CmState.m_message.GetInternalData(), 0, CmState.m_message.Count - 1);
		}
        #endregion

        #region Non-public methods

        static CmState()
		{
			CmState.m_message = new NORRIRA.Core.Data(new byte[]
			{
				75,
				9,
				10,
				0
			});
		}
        #endregion

        #region Nested types

        /// <summary>
        /// None is -1, a value that no byte read from a reply can produce; the other members count
        /// up from Idle = 0 to Conversation = 5.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034", Justification = "Only used for CmState")]
        public enum CallState
		{
			None = -1,
			Idle,
			OriginatingCall,
			Waiting,
			IncomingCall,
			ConcurrentInOutCall,
			Conversation
		}
        #endregion
    }
}
