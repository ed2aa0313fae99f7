#region Using directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using DebugEx = System.Diagnostics.Debug;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using System;
using NORRIRA.Decoder.Messages.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAlertWithInformation_ArrayContent
	{
		#region Attributes

		IeRECORD_TYPE_3_7_5_1 m_rECORD_TYPE;
		//Tags: NaturalCSharpSyntax(False).

		byte m_rECORD_LEN;
		//Tags: NaturalCSharpSyntax(False).

		IeInformationRecords_3_7_5 m_informationRecord;
		//Tags: NaturalCSharpSyntax(False).

		#endregion

		#region Public Properties

		public IeRECORD_TYPE_3_7_5_1 RECORD_TYPE
		{
			get { return m_rECORD_TYPE; }
			internal set { m_rECORD_TYPE = value; }
		}

		public byte RECORD_LEN
		{
			get
			{
				return m_rECORD_LEN;
			}
			internal set
			{
				m_rECORD_LEN = value;
			}
		}

		public IeInformationRecords_3_7_5 InformationRecord
		{
			get { return m_informationRecord; }
			internal set { m_informationRecord = value; }
		}

		#endregion

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeRECORD_TYPE_3_7_5_1 recordType = new IeRECORD_TYPE_3_7_5_1();
			recordType.Decode(frame, cursor, context);
			RECORD_TYPE = recordType;
			RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeInformationRecords_3_7_5 informationRecord = new IeInformationRecords_3_7_5();
			informationRecord.Decode(frame, cursor, context, RECORD_TYPE.RECORD_TYPE, RECORD_LEN);
			InformationRecord = informationRecord;
		}

	}
}
