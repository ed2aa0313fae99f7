/*
 * Holds a one-byte diagnostic command that is sent as the request and reused as the pattern for
 * recognising its reply.
 */
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
	public class DiagVersion : IMessage
	{
        #region Constructors

        public DiagVersion()
		{
		}
        #endregion

        #region Private properties

        /// <summary>
        /// One static Data object is shared by every instance, and Request and Response both return
        /// it.
        /// </summary>
        private static NORRIRA.Core.Data m_message;
        #endregion

        #region Public properties

        public NORRIRA.Core.Data Request
		{
			get
			{
				return DiagVersion.m_message;
			}
		}

		public NORRIRA.Core.Data Response
		{
			get
			{
				return DiagVersion.m_message;
			}
		}
        #endregion

        #region Public methods

        public bool IsResponse(NORRIRA.Core.Data message)
		{
			return DiagVersion.IsResponseMessage(message);
		}

		public static bool IsResponseMessage(NORRIRA.Core.Data message)
		{
			// Count - 1 is 0 for the one-byte pattern; a message matches when IndexOf returns 0.
			return 0 == message.IndexOf(DiagVersion.m_message.GetInternalData(), 0, DiagVersion.m_message.Count - 1);
		}
        #endregion

        #region Non-public methods

        static DiagVersion()
		{
			// The static constructor builds the frame once, before the type is first used.
			DiagVersion.m_message = new NORRIRA.Core.Data(new byte[]
			{
				28
			});
		}
        #endregion
    }
}
