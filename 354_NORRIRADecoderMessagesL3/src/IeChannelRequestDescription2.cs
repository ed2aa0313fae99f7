using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using SharedUtility = NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	// description: IeChannelRequestDescription2
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeChannelRequestDescription2
	{
		public byte Length { get; internal set; }
		public byte PACKET_ESTABLISHMENT_CAUSE { get; internal set; }
		public IeRlcChannelRequestDescription channelRequestDescription { get; internal set; }
		public TagPFI OptionalPFI { get; internal set; }
		public IeDummyIE OptionalMultipleTbfCapability_H { get; internal set; }
		public IeDummyIE OptionalMultipleTbfCapability_L { get; internal set; }
		public TagRelease7 OptionalRelease7 { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = (System.Byte) DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit((int)this.Length * 8);
			try {
			this.PACKET_ESTABLISHMENT_CAUSE = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			var channelRequestDescription = new IeRlcChannelRequestDescription();
			
			channelRequestDescription.Decode(frame, cursor, context);
			this.channelRequestDescription = channelRequestDescription;
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var optionalpfi = new TagPFI();
				optionalpfi.Decode(frame, cursor, context);
				this.OptionalPFI = optionalpfi;
			}
			if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
			{
				var multipleTbfCapabilityh = new IeDummyIE();
				multipleTbfCapabilityh.Decode(frame, cursor, context);
				this.OptionalMultipleTbfCapability_H = multipleTbfCapabilityh;
			}
			else
			{
				var multipleTbfCapabilityl = new IeDummyIE();
				multipleTbfCapabilityl.Decode(frame, cursor, context);
				this.OptionalMultipleTbfCapability_L = multipleTbfCapabilityl;
			}
			if (cursor.BitsLeft >= 7 && DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
			{
				var optionalrelease7 = new TagRelease7();
				optionalrelease7.Decode(frame, cursor, context);
				this.OptionalRelease7 = optionalrelease7;
			}
			} finally { cursor.PopBitLimit(); }
		}
		
		#region Constructors

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public IeChannelRequestDescription2()
		{
		}

		#endregion

		// layer: ChannelRequestDescription2
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagPFI
		{
			public byte PFI { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.PFI = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			}
			
			#region Constructors

			[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
			public TagPFI()
			{
			}

			#endregion

		}
		// layer: ChannelRequestDescription2
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagRelease7
		{
			public byte RlcNonPersistentModeCapability { get; internal set; }
			public byte ReducedLatencyCapability { get; internal set; }
			public byte UplinkEgprs2 { get; internal set; }
			public byte DownlinkEgprs2 { get; internal set; }
			public TagRelease9 OptionalRelease9 { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.RlcNonPersistentModeCapability = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.ReducedLatencyCapability = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.UplinkEgprs2 = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				this.DownlinkEgprs2 = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				if (cursor.BitsLeft >= 2 && DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
				{
					var optionalrelease9 = new TagRelease9();
					optionalrelease9.Decode(frame, cursor, context);
					this.OptionalRelease9 = optionalrelease9;
				}
			}
			
			#region Constructors

			[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
			public TagRelease7()
			{
			}

			#endregion

			// layer: Release7
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagRelease9
			{
				public byte EMST_MS_Capability { get; internal set; }
				public TagRelease10 OptionalRelease10 { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.EMST_MS_Capability = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					if (cursor.BitsLeft >= 2 && DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
					{
						var optionalrelease10 = new TagRelease10();
						optionalrelease10.Decode(frame, cursor, context);
						this.OptionalRelease10 = optionalrelease10;
					}
				}
				
				#region Constructors

				[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
				public TagRelease9()
				{
				}

				#endregion

				// layer: Release9
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagRelease10
				{
					public byte EMSR_MS_Capability { get; internal set; }
					public TagRelease11 OptionalRelease11 { get; internal set; }
					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						this.EMSR_MS_Capability = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						if (cursor.BitsLeft >= 2 && DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
						{
							var optionalrelease11 = new TagRelease11();
							optionalrelease11.Decode(frame, cursor, context);
							this.OptionalRelease11 = optionalrelease11;
						}
					}
					
					#region Constructors

					[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
					public TagRelease10()
					{
					}

					#endregion

					// layer: Release10
					[Serializable]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagRelease11
					{
						public byte FANR_Capability { get; internal set; }
						
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							this.FANR_Capability = (System.Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						}
						
						#region Constructors

						[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
						public TagRelease11()
						{
						}

						#endregion

					}

				}

			}

		}

	}
}
