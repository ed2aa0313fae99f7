using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
[ParentMessageAttribute(0x5258, typeof(QualcommGsmLogrecordMessage))]
	[MessageAttribute((MessageIdentity)0x8758)]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	// This is the class used to implement the QualcommGsmIdleModeWcdmaKnownList message
	// It is maintained by the Empower code generator, so modifying it is not recomended.
	[System.ComponentModel.DisplayName("GSM Idle Mode WCDMA Known List")]
	public class QualcommGsmIdleModeWcdmaKnownList : QualcommGsmLogrecordMessage
	{
		// This is the protected default constructor that is used by the messag identification procedures. (internal)
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmIdleModeWcdmaKnownList));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGsmIdleModeWcdmaKnownList(identity, data);
		}

		protected QualcommGsmIdleModeWcdmaKnownList(MessageIdentity identity, Frame data) : base(identity, data) {}

		// Bit length Decoded in CDA 
		// 8 
		// Number of neighbors cells.
		private byte ebn;
		public byte CellCount
		{
			get { return ebn; }
			internal set { ebn = value; }
		}

		// Variable length Decoded in CDA 
		// WCDMA Known List Info
		private System.Collections.ObjectModel.ReadOnlyCollection<IeWcmdaKnownListInfo> m_wcmdaKnownListInfo_array;
		public System.Collections.ObjectModel.ReadOnlyCollection<IeWcmdaKnownListInfo> WcmdaKnownListInfo_array
		{
			get 
			{
				if (m_wcmdaKnownListInfo_array == null)
				{
					m_wcmdaKnownListInfo_array = new ReadOnlyCollection<IeWcmdaKnownListInfo>(new List<IeWcmdaKnownListInfo>());
				}
				return m_wcmdaKnownListInfo_array; 
			}
			internal set { m_wcmdaKnownListInfo_array = value; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			CellCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if( CellCount > 32 )
			{
				context.AddRangeFaultWarning("WCDMA Known List", CellCount, "CellCount", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			int numberOfItemsToRead = (int) Math.Min( (long) CellCount, (long) 32);
			List<IeWcmdaKnownListInfo> temporaryList = new List<IeWcmdaKnownListInfo>( numberOfItemsToRead );
			for( int i = 0; (i < 32) && (i < CellCount); i++ )
			{
				if( cursor.BitsLeft <= 103 )
				{
					break;
				}
				IeWcmdaKnownListInfo _object = new IeWcmdaKnownListInfo();
				_object.Decode(frame, cursor, context);
				temporaryList.Add(_object);
			}
			WcmdaKnownListInfo_array = new ReadOnlyCollection<IeWcmdaKnownListInfo>(temporaryList);
		}
	}
}
