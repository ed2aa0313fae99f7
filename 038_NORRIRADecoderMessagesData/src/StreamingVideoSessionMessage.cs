/*
 * Exposes streaming video session figures, such as request attempt and failure counts and session
 * times, read from the StreamingVideoSessionFrame held by the base DataObjectMessage.
 * CreateMessage builds the message from a frame passed through ObjectFrameHelpers.CheckFrame, and
 * every property casts Frame back to that frame type on each read.
 */
using System;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// Data object used to encapsulate streaming video session data.
	/// </summary>
	[Serializable, Message(MessageIdentity.StreamingVideoSession), DisplayName("Streaming Video Session Message"), MessagePath("Data Reports")]
	[ParentMessage(0, typeof(DataObjectMessage))]
	public class StreamingVideoSessionMessage : DataObjectMessage
	{
		#region Properties

		public int VideoRequestFailureCount
		{
			get
			{
				return ( ( StreamingVideoSessionFrame )Frame ).VideoRequestFailureCount;
			}
		}

		public int VideoRequestAttemptCount
		{
			get 
			{
				return ( ( StreamingVideoSessionFrame )Frame ).VideoRequestAttemptCount;
			}
		}

		public UtcTime LastVideoPacketTime
		{
			get 
			{
				UtcTime lastVideoPacketTime = ( ( StreamingVideoSessionFrame )Frame ).LastVideoPacketTime;
				// Sets the TimeZoneIdentifier read from UtcTime on the frame's time before
				// returning it; FirstVideoRequestTime and VideoStartPlayingTime do the same, so a
				// new time property should follow this pattern.
				lastVideoPacketTime.TimeZoneIdentifier = UtcTime.TimeZoneIdentifier;

				return lastVideoPacketTime;
			}
		}

		public UtcTime FirstVideoRequestTime
		{
			get
			{
				UtcTime firstVideoRequestTime = ( ( StreamingVideoSessionFrame )Frame ).FirstVideoRequestTime;
				firstVideoRequestTime.TimeZoneIdentifier = UtcTime.TimeZoneIdentifier;

				return firstVideoRequestTime;
			}

		}

		/// <summary>
		/// Distinct from the overall attempt and failure counts above, the frame keeps these for
		/// the first video request only.
		/// </summary>
		public int FirstVideoRequestFailureCount
		{
			get
			{
				return ( ( StreamingVideoSessionFrame )Frame ).FirstVideoRequestFailureCount;
			}
		}

		public int FirstVideoRequestAttemptCount
		{
			get
			{
				return ( ( StreamingVideoSessionFrame )Frame ).FirstVideoRequestAttemptCount;
			}
		}

		public UtcTime VideoStartPlayingTime
		{
			get
			{
				UtcTime videoStartPlayingTime = ( ( StreamingVideoSessionFrame )Frame ).VideoStartPlayingTime;
				videoStartPlayingTime.TimeZoneIdentifier = UtcTime.TimeZoneIdentifier;

				return videoStartPlayingTime;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="StreamingVideoSessionMessage"/> class.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="frame">The data frame used to create the object.</param>
		protected StreamingVideoSessionMessage( MessageIdentity identity, DataObjectFrame frame )
			: base( identity, frame )
		{
		}

		#endregion

		#region Creation

		protected static Message CreateMessage( MessageIdentity identity, Frame frame )
		{
			// The frame is converted with as, so anything that is not an ObjectFrame reaches
			// CheckFrame as null; CheckFrame decides how that or a wrong frame type is handled.
			return new StreamingVideoSessionMessage( identity, ObjectFrameHelpers.CheckFrame<StreamingVideoSessionFrame>( frame as ObjectFrame ) );
		}

		#endregion
	}
}
