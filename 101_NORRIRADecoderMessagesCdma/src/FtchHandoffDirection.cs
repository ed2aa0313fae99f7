// EMPSL:2.0 (C#.NET) Managed=True
#pragma warning restore 1591, 1573
namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
	
	
	/// <summary>Instantiable message for &quot;FTCH_HANDOFF_DIRECTION&quot;.</summary>
	[System.Serializable()]
	[ParentMessageAttribute(5, typeof(Layer3FtchMessage))]
	[MessageAttribute((IdentityRepository.MessageIdentity.FTCH_HANDOFF_DIRECTION))]
	[System.ComponentModel.DisplayName("Handoff Direction")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public partial class FtchHandoffDirection : Layer3FtchMessage
	{
		protected FtchHandoffDirection(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
			: base(identity, frame)
		{
		}

		
		/// <summary>Storage for property &apos;CRC&apos;</summary>
		private IeConditionalCrc16Bits _crc;
		
		#region Instantiation
		
		/// <summary>Identifies and classifies the specified frame data.</summary>
		/// <param name="manager">The manager.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="data">The data.</param>
		/// <param name="context">The context.</param>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchHandoffDirection));
		}
		
		/// <summary>Implements the factory method for creating an instance.</summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new FtchHandoffDirection(identity, data);
		}
		
		#endregion Instantiation
		#region Structure
		
		/// <summary>Gets or sets the &apos;CRC&apos; field.</summary>
		public IeConditionalCrc16Bits CRC
		{
			get
			{
				return this._crc;
			}
			internal set
			{
				this._crc = value;
			}
		}
		#endregion Structure
		#region Decoding
		
		/// <summary>Decodes the specified frame data.</summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Push limitation
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			try
			{
			}
			finally
			{
				cursor.PopBitLimit();
			}
			// Decode information element
			IeConditionalCrc16Bits ieConditionalCrc16Bits = new IeConditionalCrc16Bits();
			ieConditionalCrc16Bits.Decode(frame, cursor, context);
			CRC = ieConditionalCrc16Bits;
		}
		#endregion Decoding
	}
}
