namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;

	using NORRIRA.DataModel;
	using NORRIRA.Core;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	/// <summary>Band Change</summary>
	[Serializable()]
	[DisplayName("Band Change")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.QUALCOMM_BAND_CHANGE)]
	[ParentMessageAttribute(4119, typeof(QualcommCdmaLogrecordMessage))]
	public class QualcommBandChange : QualcommCdmaLogrecordMessage
	{
		private byte m_band_class;
		private UInt16 m_channel;
		#region Protected methods for the message factory

		/// <summary>This method is called from the message factory to identify messages.</summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
    		return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommBandChange));
		}

		/// <summary>This method is called from the message factory to create a new message with 
		/// the provided identity and data.</summary>
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new QualcommBandChange(identity, data);
		}
		#endregion

		#region Constructors

		/// <summary>Constructor.</summary>
		protected QualcommBandChange(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
		#endregion

		#region Public properties

		/// <summary>BAND_CLASS</summary>
		[DisplayName("BAND_CLASS")]
		public byte BAND_CLASS
		{
				get
				{
					return m_band_class;
				}
				internal set
				{
					m_band_class = value;
				}
		}

		/// <summary>CHANNEL</summary>
		[DisplayName("CHANNEL")]
		public UInt16 CHANNEL
		{
				get
				{
					return m_channel;
				}
				internal set
				{
					m_channel = value;
				}
		}
		#endregion
		#region Protected and internal methods

		/// <summary>This method implements decoder logic for the message.</summary>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.BAND_CLASS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.CHANNEL = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
		#endregion
	}
}
