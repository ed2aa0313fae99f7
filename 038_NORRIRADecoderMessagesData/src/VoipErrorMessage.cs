/*
 * Exposes a decoded VOIP error frame as a data message whose Error property carries the failure
 * cause. CreateMessage checks the frame as a VoipErrorFrame and passes it to the protected
 * constructor, which forwards identity and frame to the DataObjectMessage base. Error casts that
 * frame back whenever it is read.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// Describes a VOIP Error Message
	/// </summary>
	[Serializable]
    [MessagePath("Data Reports")]
    [System.ComponentModel.DisplayName("VOIP Error Message")]
    [MessageAttribute((MessageIdentity)552)]
    [ParentMessage(typeof(DataObjectMessage))]
    [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Voip is the abbreviation for Voice over IP")]
    public class VoipErrorMessage : DataObjectMessage
	{

        #region Message Properties

        /// <summary>
        /// Uses the same ErrorCause type as the TCP and UDP error messages, read fresh from the
        /// frame each time.
        /// </summary>
        public NORRIRA.Business.ErrorCause Error
        {
            get
            {
                // Throws InvalidCastException if the base holds another frame type.
                return ((VoipErrorFrame)Frame).Error;
            }
        }

        #endregion

		/// <summary>
		/// Creates a message
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="frame"></param>
		/// <returns></returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			// `as` makes any non-ObjectFrame argument null rather than throwing here.
			return new VoipErrorMessage(identity, ObjectFrameHelpers.CheckFrame<VoipErrorFrame>(frame as ObjectFrame));
		}

        /// <summary>
        /// The parameter is named messageIdentity here, but it is passed on just like identity in
        /// the other message types.
        /// </summary>
        protected VoipErrorMessage(MessageIdentity messageIdentity, DataObjectFrame frame)
            : base(messageIdentity, frame)
        { }

	}
}
