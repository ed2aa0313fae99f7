/*
 * Wraps a decoded UDP download error frame as a data message whose Error property gives the cause
 * of failure. The static factory passes the frame through CheckFrame for UdpDownloadErrorFrame,
 * and the protected constructor stores the result via the DataObjectMessage base, from which Error
 * reads on demand.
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
	/// Describes a UDP Download Error Message
	/// </summary>
	[Serializable]
    [MessagePath("Data Reports")]
    [System.ComponentModel.DisplayName("UDP Download Error Message")]
    [MessageAttribute((MessageIdentity)478)]
    [ParentMessage(typeof(DataObjectMessage))]
	public class UdpDownloadErrorMessage : DataObjectMessage
	{

        #region Message Properties

        /// <summary>
        /// Uses the same ErrorCause type as the TCP upload, UDP upload and VOIP error messages.
        /// </summary>
        public NORRIRA.Business.ErrorCause Error
        {
            get
            {
                // Read live from the frame; an unexpected frame type makes this cast throw.
                return ((UdpDownloadErrorFrame)Frame).Error;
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
			// The `as` cast turns any non-ObjectFrame input into null rather than an exception.
			return new UdpDownloadErrorMessage(identity, ObjectFrameHelpers.CheckFrame<UdpDownloadErrorFrame>(frame as ObjectFrame));
		}

		/// <summary>
		/// Protected, which leaves CreateMessage as the way to build one.
		/// </summary>
		protected UdpDownloadErrorMessage(MessageIdentity identity, DataObjectFrame frame)
			: base(identity, frame)
		{
		}
		
	}
}
