/*
 * Reorders the bytes of a channel request report so that the generic TUP identification can decode
 * it as GsmTupL3ReceivedRachMessage. IdentifyMessage checks the cursor, builds the reordered frame
 * and hands it to InternalIdentifyMessage together with the same cursor and context. Frames
 * shorter than five bytes go through unchanged.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Tup
{
    #region TmpChannelRequestReport
    /// <summary>
	/// Message TmpChannelRequestReport
	/// </summary>
	[Serializable]
    [MessageAttribute( MessageIdentity.Unknown )]
    [ParentMessageAttribute( 5, typeof(TupMessage) )]
	public class TmpChannelRequestReport : TupMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
		{
			NORRIRA.DataModel.Message message = null;
			NORRIRA.DataModel.DataFrame dataFrame = frame as NORRIRA.DataModel.DataFrame;

			if (cursor == null)
			{
				throw new ArgumentNullException("cursor");
			}

			NORRIRA.DataModel.DataFrame newDataFrame = ConvertToTupL3RachMessage(dataFrame);

			message = DecodedMessage.InternalIdentifyMessage(manager, newDataFrame, cursor, typeof(TupMessage), context, (uint)MessageIdentity.GsmTupL3ReceivedRachMessage);

			return message;
		}

		/// <summary>
		/// Moves byte 0 to index 6 and shifts bytes 1 to 6 down by one. Indexes 4 and 5 are
		/// zero-filled when the input has fewer than seven bytes. The new buffer is sized to at
		/// least seven bytes.
		/// </summary>
		private static DataFrame ConvertToTupL3RachMessage(DataFrame dataFrame)
		{
			DataFrame newDataFrame = null;
			Data oldData = dataFrame.Data;
			// return the same data if the length is less than five
			if (oldData.Count < 5)
				return dataFrame;

			// create a new data frame based on the old one with rearranged data
			Data newData = new Data(Math.Max(oldData.Count, 7));
			newData[0] = oldData[1];
			newData[1] = oldData[2];
			newData[2] = oldData[3];
			newData[3] = oldData[4];
			// Example: [A,B,C,D,E] becomes [B,C,D,E,0,0,A]. With exactly six input bytes, the
			// sixth byte is not carried into the result.
			if (oldData.Count >= 7)
			{
				newData[4] = oldData[5];
				newData[5] = oldData[6];
			}
			else
			{
				newData[4] = 0;
				newData[5] = 0;
			}

			newData[6] = oldData[0];

			// Only inputs longer than seven bytes have a tail, from index 7 on, to pass to
			// ModifyData.
			if(oldData.Count > 7)
				newData.ModifyData(oldData.ToArray(), 7, 7, oldData.Count - 7);

			newDataFrame = new Decoder.Framework.DataFrameWithDirection(dataFrame.ProducerIdentity, newData, dataFrame.UtcTime);

			return newDataFrame;
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
		{
			return new TmpChannelRequestReport(identity, frame);
		}

		protected TmpChannelRequestReport( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame )
		: base( identity, frame )
		{
		}
	}
    #endregion
}
