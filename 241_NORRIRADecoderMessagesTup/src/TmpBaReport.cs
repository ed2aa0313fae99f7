/*
 * Turns a raw report frame into a scan-neighbour report by shifting its bytes. Each byte is raised
 * by 10 unless it is 255 or the marker 127, and both of those become 127. IdentifyMessage checks
 * the cursor, builds the shifted copy, then creates an SmfScanNeighborRpt message from that copy,
 * so the message it returns is an SmfScanNeighborRpt, not a TmpBaReport.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Tup
{
    #region TmpBaReport
    /// <summary>
	/// Message TmpBaReport
	/// </summary>
	[Serializable]
    [MessageAttribute( MessageIdentity.Unknown )]
    [ParentMessageAttribute( 203, typeof(TupMessage) )]
	public class TmpBaReport : TupMessage
	{
		/// <summary>
		/// Written in place of every input byte of 255, and left as is when it appears in the
		/// input.
		/// </summary>
		private const byte TupInvalidRxLev = 127;
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
		{
			NORRIRA.DataModel.Message message = null;
			NORRIRA.DataModel.DataFrame dataFrame = frame as NORRIRA.DataModel.DataFrame;

			if (cursor == null)
			{
				throw new ArgumentNullException("cursor");
			}

			NORRIRA.DataModel.DataFrame newDataFrame = ConvertToTupScanNeighborRpt(dataFrame);
			
			message = DecodedMessage.InternalCreateMessage(manager, newDataFrame, typeof(SmfScanNeighborRpt));
			
			return message;
		}

		private static DataFrame ConvertToTupScanNeighborRpt(DataFrame dataFrame)
		{
			Data data = dataFrame.Data;

			Data newData = new Data(data);

			for (int dataIndex = 0; dataIndex < data.Count; dataIndex++)
			{
				byte dataByte = data[dataIndex];

				// Example: 60 becomes 70, while 255 and 127 both stay 127. Values from 246 to 254
				// wrap past 255 in the byte cast, so 250 becomes 4. An input of 117 becomes 127,
				// the same value as the marker.
				if (dataByte == 255 || dataByte == TupInvalidRxLev)
				{
					newData[dataIndex] = TupInvalidRxLev;
					continue;
				}

				newData[dataIndex] = (byte)(dataByte + 10);
			}

			// The copy keeps the source frame's producer identity and UTC time.
			DataFrame newFrame = new NORRIRA.Decoder.Framework.DataFrameWithDirection(dataFrame.ProducerIdentity, newData, dataFrame.UtcTime);

			return newFrame;
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
		{
			return new TmpBaReport(identity, frame);
		}

		protected TmpBaReport( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame )
		: base( identity, frame )
		{
		}
	}
    #endregion
}
