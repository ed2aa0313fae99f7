namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;



	/// <summary>
	/// Class <c>QualcommRach</c> representing message RACH Parameters (Obsolete)
	/// </summary>
	[ParentMessageAttribute(16646, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName("RACH Parameters (Obsolete)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.QualcommRachVal)]
	[Serializable()]
	public class QualcommRach : QualcommWcdmaLogrecordMessage
	{

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRach));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommRach(identity, data);
		}

		protected QualcommRach(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		/// <summary>
		/// Property for example attribute MsgLength
		/// </summary>
		private byte m_msgLength;
		public byte MsgLength
		{
			get
			{
				return m_msgLength;
			}
			internal set
			{
				m_msgLength = value;
			}
		}

		/// <summary>
		/// Property for example attribute NumPreamble
		/// </summary>
		private byte m_numPreamble;
		public byte NumPreamble
		{
			get
			{
				return m_numPreamble;
			}
			internal set
			{
				m_numPreamble = value;
			}
		}

		/// <summary>
		/// Property for example attribute AichStat
		/// </summary>
		private byte m_aichStat;
		public byte AichStat
		{
			get
			{
				return m_aichStat;
			}
			internal set
			{
				m_aichStat = value;
			}
		}

		/// <summary>
		/// Property for example attribute SignPreamble
		/// </summary>
		private byte m_signPreamble;
		public byte SignPreamble
		{
			get
			{
				return m_signPreamble;
			}
			internal set
			{
				m_signPreamble = value;
			}
		}

		/// <summary>
		/// Property for example attribute SubchannelNo
		/// </summary>
		private byte m_subchannelNo;
		public byte SubchannelNo
		{
			get
			{
				return m_subchannelNo;
			}
			internal set
			{
				m_subchannelNo = value;
			}
		}

		/// <summary>
		/// Property for example attribute LstPwrSett
		/// </summary>
		private short m_lstPwrSett;
		public short LstPwrSett
		{
			get
			{
				return m_lstPwrSett;
			}
			internal set
			{
				m_lstPwrSett = value;
			}
		}

		/// <summary>
		/// Property for example attribute Sfn
		/// </summary>
		private uint m_sfn;
		public uint Sfn
		{
			get
			{
				return m_sfn;
			}
			internal set
			{
				m_sfn = value;
			}
		}

		/// <summary>
		/// Property for example attribute AichTiming
		/// </summary>
		private byte m_aichTiming;
		public byte AichTiming
		{
			get
			{
				return m_aichTiming;
			}
			internal set
			{
				m_aichTiming = value;
			}
		}

		/// <summary>
		/// Customized implementation for decoding the QualcommRach message
		/// </summary>
		/// <param name="frame">A data buffer</param>
		/// <param name="cursor">The current position in the frame</param>
		/// <param name="context">The context for the decode process</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			MsgLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumPreamble = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumPreamble > 64)
			{
				context.AddRangeFaultWarning("NumPreamble", NumPreamble, " is above the maximum allowed value of 64.", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			AichStat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SignPreamble = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (SignPreamble > 15)
			{
				context.AddRangeFaultWarning("SignPreamble", SignPreamble, " is above the maximum allowed value of 15.", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			SubchannelNo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (SubchannelNo > 15)
			{
				context.AddRangeFaultWarning("SubchannelNo", SubchannelNo, " is above the maximum allowed value of 15.", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			LstPwrSett = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			if (LstPwrSett < -600 || LstPwrSett > 600)
			{
				context.AddRangeFaultWarning("LstPwrSett", LstPwrSett, " is outside the value range of -600 - 600.", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}

			Sfn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			if (Sfn > 4095)
			{
				context.AddRangeFaultWarning("Sfn", Sfn, " is above the maximum allowed value of 4095.", cursor.BitPosition - 32, cursor.BitPosition - 1);
			}

			AichTiming = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
