/*
 * Wraps a fixed four-byte diagnostic command that doubles as the expected reply header. Instances
 * carry no state of their own, because every member reads the one static frame.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
	public class CallEndWcdma : IMessage
	{
        #region Constructors

        public CallEndWcdma()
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
				return CallEndWcdma.m_message;
			}
		}

		public NORRIRA.Core.Data Response
		{
			get
			{
				return CallEndWcdma.m_message;
			}
		}
        #endregion

        #region Public methods

        public bool IsResponse(NORRIRA.Core.Data message)
		{
			return CallEndWcdma.IsResponseMessage(message);
		}

		public static bool IsResponseMessage(NORRIRA.Core.Data message)
		{
			// Count - 1 gives 3 here; a message matches only when IndexOf places the stored
			// pattern at position 0.
			return 0 == message.IndexOf(CallEndWcdma.m_message.GetInternalData(), 0, CallEndWcdma.m_message.Count - 1);
		}
        #endregion

        #region Non-public methods

        /// <summary>
        /// The frame shares its first two bytes with AdditionalStatus and CallOriginationWcdma and
        /// differs from both in the third byte.
        /// </summary>
        static CallEndWcdma()
		{
			CallEndWcdma.m_message = new NORRIRA.Core.Data(new byte[]
			{
				75,
				4,
				13,
				0
			});
		}
        #endregion
    }
}
