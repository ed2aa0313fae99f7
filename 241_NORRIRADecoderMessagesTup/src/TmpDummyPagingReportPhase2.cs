/*
 * Inserts a zero byte after the first two bytes of a phase 2 dummy paging report so that the
 * generic TUP identification can decode it as GsmTupL2PchMessage. IdentifyMessage checks the
 * cursor, converts the frame, then passes it with the cursor and context to
 * InternalIdentifyMessage.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Tup
{
	[Serializable]
    [MessageAttribute( MessageIdentity.Unknown )]
    [ParentMessageAttribute( 115, typeof(TupMessage) )]
	public class TmpDummyPagingReportPhase2 : TupMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
		{
			NORRIRA.DataModel.Message message = null;
			NORRIRA.DataModel.DataFrame dataFrame = frame as NORRIRA.DataModel.DataFrame;

			if (cursor == null)
			{
				throw new ArgumentNullException("cursor");
			}

			DataFrame newDataFrame = ConvertToTupGsmL2Pch(dataFrame);
			
			message = DecodedMessage.InternalIdentifyMessage(manager, newDataFrame, cursor, typeof(TupMessage), context, (uint)MessageIdentity.GsmTupL2PchMessage);

			return message;
		}

		/// <summary>
		/// The result is one byte longer than the input: [A,B,C] becomes [A,B,0,C], and [A,B]
		/// becomes [A,B,0]. Inputs with fewer than two bytes come back as the original frame.
		/// </summary>
		private static DataFrame ConvertToTupGsmL2Pch(DataFrame dataFrame)
		{
			DataFrame newDataFrame = null;
			Data oldData = dataFrame.Data;

			if (oldData.Count >= 2)
			{
				Data newData = new Data(oldData.Count + 1);
				newData.AddData(oldData.GetData(0, 2));
				newData.AddData((byte)0);

				// When the input is exactly two bytes long, this check keeps GetData from being
				// asked for zero bytes.
				if (oldData.Count > 2)
					newData.AddData(oldData.GetData(2, oldData.Count - 2));

				newDataFrame = new Decoder.Framework.DataFrameWithDirection(dataFrame.ProducerIdentity, newData, dataFrame.UtcTime);
			}
			else
				newDataFrame = dataFrame;

			return newDataFrame;
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
		{
			return new TmpDummyPagingReportPhase2(identity, frame);
		}

		protected TmpDummyPagingReportPhase2( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame )
		: base( identity, frame )
		{
		}
	}
}
