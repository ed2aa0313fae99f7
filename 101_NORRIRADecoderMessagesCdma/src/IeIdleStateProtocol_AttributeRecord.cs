using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeIdleStateProtocol_AttributeRecord
	{
		// Properties
		public byte Length { get; internal set; }

		public byte AttributeID { get; internal set; }

		public Byte? OptionalValueID { get; internal set; }

		public TagAttributeID_0x00 OptionalAttributeID_0x00 { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(this.Length * 8);
			try
			{
				this.AttributeID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				if (cursor.BitsLeft == 8)
				{
					this.OptionalValueID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
				else if (this.AttributeID == 0x00)
				{
					this.OptionalAttributeID_0x00 = new TagAttributeID_0x00();
					this.OptionalAttributeID_0x00.Decode(frame, cursor, context);
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		// Classes

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagAttributeID_0x00
		{
			// Properties
			public byte ValueID { get; internal set; }

			public byte PreferredControlChannelCycleEnabled { get; internal set; }

			public TagINCL_PreferredControlChannelCycleEnabled OptionalINCL_PreferredControlChannelCycleEnabled { get; internal set; }

			public TagPreferredControlChannelCycleEnabled_else OptionalPreferredControlChannelCycleEnabled_else { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.ValueID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

				this.PreferredControlChannelCycleEnabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (this.PreferredControlChannelCycleEnabled)
				{
					case 0x01:
						this.OptionalINCL_PreferredControlChannelCycleEnabled = new TagINCL_PreferredControlChannelCycleEnabled();
						this.OptionalINCL_PreferredControlChannelCycleEnabled.Decode(frame, cursor, context);
						break;
					
					default:
						this.OptionalPreferredControlChannelCycleEnabled_else = new TagPreferredControlChannelCycleEnabled_else();
						this.OptionalPreferredControlChannelCycleEnabled_else.Decode(frame, cursor, context);
						break;
				}
			}

			// Classes

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagINCL_PreferredControlChannelCycleEnabled
			{
				// Properties
				public ushort PreferredControlChannelCycle { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.PreferredControlChannelCycle = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagPreferredControlChannelCycleEnabled_else
			{
				// Properties
				public byte Reserved { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				}
			}
		}
	}
}
