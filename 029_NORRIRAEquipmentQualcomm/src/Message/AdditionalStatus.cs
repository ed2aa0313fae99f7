/*
 * Holds one fixed four-byte diagnostic frame that serves as both the request and the expected
 * response, and recognises replies by comparing them against it.
 */
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
	public class AdditionalStatus : IMessage
	{
        #region Private properties

        /// <summary>
        /// Built once by the static constructor and shared by every instance, so a change made
        /// through Request or Response would be seen by all of them.
        /// </summary>
        private static NORRIRA.Core.Data m_message;
        #endregion

        #region Public properties

        public NORRIRA.Core.Data Request
		{
			get
			{
				return AdditionalStatus.m_message;
			}
		}

		public NORRIRA.Core.Data Response
		{
			get
			{
				return AdditionalStatus.m_message;
			}
		}
        #endregion

        #region Public methods

        public bool IsResponse(NORRIRA.Core.Data message)
		{
			return AdditionalStatus.IsResponseMessage(message);
		}

		/// <summary>
		/// The pattern has four bytes, so Count - 1 passes 3; a message matches only when IndexOf
		/// reports the pattern at position 0.
		/// </summary>
		public static bool IsResponseMessage(NORRIRA.Core.Data message)
		{
			return 0 == message.IndexOf(AdditionalStatus.m_message.GetInternalData(), 0, AdditionalStatus.m_message.Count - 1);
		}
        #endregion

        #region Non-public methods

        static AdditionalStatus()
		{
			AdditionalStatus.m_message = new NORRIRA.Core.Data(new byte[]
			{
				75,
				4,
				15,
				0
			});
		}
        #endregion
    }
}
