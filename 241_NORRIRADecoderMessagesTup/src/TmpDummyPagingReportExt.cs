/*
 * Rewrites a dummy paging report into a frame that the generic TUP identification decodes as
 * GsmTupL2PchMessage. The converted frame replaces the original and is passed to
 * InternalIdentifyMessage with the cursor and context. Inputs under five bytes pass through
 * unchanged.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Tup
{
    #region TmpDummyPagingReportExt
    /// <summary>
	/// Message TmpDummyPagingReportExt
	/// </summary>
	[Serializable]
    [MessageAttribute( MessageIdentity.Unknown )]
    [ParentMessageAttribute( 106, typeof(TupMessage) )]
	public class TmpDummyPagingReportExt : TupMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
		{
			NORRIRA.DataModel.Message message = null;
			NORRIRA.DataModel.DataFrame dataFrame = frame as NORRIRA.DataModel.DataFrame;

			if (cursor == null)
			{
				throw new ArgumentNullException("cursor");
			}

			// create a new data frame based on the old one with rearranged data
			DataFrame newDataFrame = ConvertToTupGsmL2Pch(dataFrame);

			message = DecodedMessage.InternalIdentifyMessage(manager, newDataFrame, cursor, typeof(TupMessage), context, (uint)MessageIdentity.GsmTupL2PchMessage);

			return message;
		}


		/// <summary>
		/// Keeps the first two bytes and writes the fixed values 0, 21, 0, 0, 0 at indexes 2 to 6.
		/// Input bytes 2 to 6 are therefore dropped, and the result is at least seven bytes long.
		/// </summary>
		private static DataFrame ConvertToTupGsmL2Pch(DataFrame dataFrame)
        {
			DataFrame newDataFrame = null;
			Data oldData = dataFrame.Data;
			// return the same data if the length is less than five
			if (oldData.Count < 5)
				newDataFrame = dataFrame;
			else
			{
				// create a new data frame based on the old one with rearranged data
				Data newData = new Data(Math.Max(oldData.Count, 7));
				// Example: [A,B,C,D,E] becomes [A,B,0,21,0,0,0].
				newData[0] = oldData[0];
				newData[1] = oldData[1];
				newData[2] = 0;
				newData[3] = 21;	// paging ext
				newData[4] = 0;
				newData[5] = 0;
				newData[6] = 0;


				// Input of seven bytes or fewer has no tail. Longer input passes everything from
				// index 7 on to ModifyData.
				if (oldData.Count > 7)
					newData.ModifyData(oldData.ToArray(), 7, 7, oldData.Count - 7);

				// The new frame keeps the source frame's producer identity and UTC time.
				newDataFrame = new Decoder.Framework.DataFrameWithDirection(dataFrame.ProducerIdentity, newData, dataFrame.UtcTime);
			}

			return newDataFrame;
        }

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
		{
			return new TmpDummyPagingReportExt(identity, frame);
		}

		protected TmpDummyPagingReportExt( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame )
		: base( identity, frame )
		{
		}
	}
    #endregion
}
