using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Messages.L3
{

	[Serializable]
	[ParentMessage(5, typeof(WcdmaRrcDcchDownlinkMessage))]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude=true)]
	[Message(MessageIdentity.DownlinkDirectTransfer)]
	[DisplayName("Downlink Direct Transfer (DL-DCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class DownlinkDirectTransfer : WcdmaRrcDcchDownlinkMessage{	
		// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
		public static class choice_2_Types { public const byte r3 = 0, later_than_r3 = 1; }
	
	
	
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(DownlinkDirectTransfer));
		}


		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new DownlinkDirectTransfer(identity, data);
		}


		protected DownlinkDirectTransfer(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}


		// token placeholder:GlobalVariables
		public byte _choice_2 { get; internal set; } // used in choice decoding


		// token placeholder:Variable
		public Tagr3 Optionalr3 { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public IeRRC_TransactionIdentifier Optionallater_than_r3rrc_TransactionIdentifier { get; internal set; } // optional - a null value indicates optional data is unavailable
		// End of placeholderlist


	
		// Methods token placeholder:Decode
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_2)
			{
				case 0:
				    Tagr3 Tl_optionalr3 = new Tagr3();
					Tl_optionalr3.Decode(frame, cursor, context);
					Optionalr3 = Tl_optionalr3;
					break;

				case 1:
				    IeRRC_TransactionIdentifier Tl_optionallater_than_r3rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
					Tl_optionallater_than_r3rrc_TransactionIdentifier.Decode(frame, cursor, context);
					Optionallater_than_r3rrc_TransactionIdentifier = Tl_optionallater_than_r3rrc_TransactionIdentifier;
					break;

				default:
					return;
			}
		}

	

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagr3
		{
			// token placeholder:Variable
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; } // bitmap of optional fields
			// token placeholder:Variable
			public IeDownlinkDirectTransfer_r3_IEs downlinkDirectTransfer_r3 { get; internal set; }
			// token placeholder:Variable
			public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; } // optional - a null value indicates optional data is unavailable
			// End of placeholderlist

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap Tl_BitmapOfOptionalFlagsr3 = new IeAsn1OptionalBitmap();
				Tl_BitmapOfOptionalFlagsr3.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagsr3 = Tl_BitmapOfOptionalFlagsr3;
				IeDownlinkDirectTransfer_r3_IEs Tl_downlinkDirectTransfer_r3 = new IeDownlinkDirectTransfer_r3_IEs();
				Tl_downlinkDirectTransfer_r3.Decode(frame, cursor, context);
				downlinkDirectTransfer_r3 = Tl_downlinkDirectTransfer_r3;
				if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
				{
				    TaglaterNonCriticalExtensions Tl_optionallaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
					Tl_optionallaterNonCriticalExtensions.Decode(frame, cursor, context);
					OptionallaterNonCriticalExtensions = Tl_optionallaterNonCriticalExtensions;
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TaglaterNonCriticalExtensions
			{
				// token placeholder:Variable
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; } // bitmap of optional fields
				// token placeholder:Variable
				public IeAsn1PerDynamicBitString OptionaldownlinkDirectTransfer_r3_add_ext { get; internal set; } // optional - a null value indicates optional data is unavailable
				// token placeholder:Variable
				public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; } // optional - a null value indicates optional data is unavailable
				// End of placeholderlist

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap Tl_BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
					Tl_BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
					BitmapOfOptionalFlagslaterNonCriticalExtensions = Tl_BitmapOfOptionalFlagslaterNonCriticalExtensions;
					if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
					    IeAsn1PerDynamicBitString Tl_optionaldownlinkDirectTransfer_r3_add_ext = new IeAsn1PerDynamicBitString();
						Tl_optionaldownlinkDirectTransfer_r3_add_ext.Decode(frame, cursor, context);
						OptionaldownlinkDirectTransfer_r3_add_ext = Tl_optionaldownlinkDirectTransfer_r3_add_ext;
					}
					if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
					{
					    TagnonCriticalExtensions Tl_optionalnonCriticalExtensions = new TagnonCriticalExtensions();
						Tl_optionalnonCriticalExtensions.Decode(frame, cursor, context);
						OptionalnonCriticalExtensions = Tl_optionalnonCriticalExtensions;
					}
				}
		
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagnonCriticalExtensions
				{
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
					}
			
				}
	
	
			}
		}


	}
}
