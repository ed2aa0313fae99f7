using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Numerics;
using System.Reflection;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
	[ParentMessageAttribute((byte)21,typeof(WcdmaRrcDcchDownlinkMessage))]
    [Obfuscation(Exclude = true, Feature = "renaming")]    
    [DisplayName("UE Capability Information Confirm (DL-DCCH)")]	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.UeCapabilityInformationConfirmWcdma)]
	public class UECapabilityInformationConfirm : WcdmaRrcDcchDownlinkMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager,                                                       
                                                                Cursor cursor,                                                       
                                                                Frame  data,
                                                                MessageIdentificationContext  context)
		{                            
            return DecodedMessage.InternalCreateMessage(manager,data,typeof(UECapabilityInformationConfirm));                 
		}

		protected static NORRIRA.DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new UECapabilityInformationConfirm(identity,data);
		}
	
		protected UECapabilityInformationConfirm(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
		{		
		}
        // IE is UECapabilityInformationConfirm::@1
		public byte _choice_2 { get; internal set; }
		// Type identifier: UECapabilityInformationConfirm::@1::r3_ext
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagr3
		{
			// BITMAP for OPTIONAL members
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3  { get; internal set; }
			// Type identifier: Tagr3::ueCapabilityInformationConfirm
			public IeUECapabilityInformationConfirm_r3_IEs ueCapabilityInformationConfirm_r3  { get; internal set; }
			// Type identifier: Tagr3::laterNonCriticalExtensions
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public  class TaglaterNonCriticalExtensions
			{
				// BITMAP for OPTIONAL members
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions  { get; internal set; }
				// Field identifier: laterNonCriticalExtensions::ueCapabilityInformationConfirm_r3_add_ext
				public IeAsn1PerDynamicBitString OptionalueCapabilityInformationConfirm_r3_add_ext  { get; internal set; }
				// Type identifier: laterNonCriticalExtensions::v770NonCriticalExtensions
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public  class Tagv770NonCriticalExtensions
				{
					// BITMAP for OPTIONAL members
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions  { get; internal set; }
					// Type identifier: v770NonCriticalExtensions::ueCapabilityInformationConfirm_v770ext
					public IeUECapabilityInformationConfirm_v770ext_IEs ueCapabilityInformationConfirm_v770ext  { get; internal set; }
					// Type identifier: v770NonCriticalExtensions::nonCriticalExtensions
					[Serializable()]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public  class TagnonCriticalExtensions
					{
						public void Decode(
							DataFrame frame,
							Cursor cursor,
							DecoderContext context
						)
						{
						}
					}
					// Field identifier: v770NonCriticalExtensions::nonCriticalExtensions
					public TagnonCriticalExtensions OptionalnonCriticalExtensions  { get; internal set; }

					public void Decode(
						DataFrame frame,
						Cursor cursor,
						DecoderContext context
					)
					{
						IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
						bitmap.Decode(frame, cursor, context, 1);
						BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmap;
						IeUECapabilityInformationConfirm_v770ext_IEs v770ext = new IeUECapabilityInformationConfirm_v770ext_IEs();
						v770ext.Decode(frame, cursor, context);
						ueCapabilityInformationConfirm_v770ext = v770ext;
						if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							TagnonCriticalExtensions nonCriticalExtensions = new TagnonCriticalExtensions();
							nonCriticalExtensions.Decode(frame, cursor, context);
							OptionalnonCriticalExtensions = nonCriticalExtensions;
						}
					}
				}
				// Field identifier: laterNonCriticalExtensions::v770NonCriticalExtensions
				public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions  { get; internal set; }

				public void Decode(
					DataFrame frame,
					Cursor cursor,
					DecoderContext context
				)
				{
					IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
					bitmap.Decode(frame, cursor, context, 2);
					BitmapOfOptionalFlagslaterNonCriticalExtensions = bitmap;
					if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						IeAsn1PerDynamicBitString r3_add_ext = new IeAsn1PerDynamicBitString();
						r3_add_ext.Decode(frame, cursor, context);
						OptionalueCapabilityInformationConfirm_r3_add_ext = r3_add_ext;
					}
					if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
					{
						Tagv770NonCriticalExtensions v770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
						v770NonCriticalExtensions.Decode(frame, cursor, context);
						Optionalv770NonCriticalExtensions = v770NonCriticalExtensions;
					}
				}
			}
			// Field identifier: Tagr3::laterNonCriticalExtensions
			public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions  { get; internal set; }

			public void Decode(
				DataFrame frame,
				Cursor cursor,
				DecoderContext context
			)
			{
				IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
				bitmap.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagsr3 = bitmap;
				IeUECapabilityInformationConfirm_r3_IEs r3_IEs = new IeUECapabilityInformationConfirm_r3_IEs();
				r3_IEs.Decode(frame, cursor, context);
				ueCapabilityInformationConfirm_r3 = r3_IEs;
				if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
				{
					TaglaterNonCriticalExtensions laterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
					laterNonCriticalExtensions.Decode(frame, cursor, context);
					OptionallaterNonCriticalExtensions = laterNonCriticalExtensions;
				}
			}
		}
		// Field identifier: UECapabilityInformationConfirm::@1::r3
		public Tagr3 Optionalr3 { get; internal set; }
		// Field identifier: UECapabilityInformationConfirm::@1::later-than-r3
		public IeRRC_TransactionIdentifier Optionallater_than_r3rrc_TransactionIdentifier { get; internal set; }

       
                                                                         
        protected internal override void DecodeMessage(DataFrame frame, 
                                                       Cursor cursor, 
                                                       DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // IE is UECapabilityInformationConfirm::@1

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
			{

			// UECapabilityInformationConfirm::@1::r3
			case 0: 
			{
                Tagr3 Tagr3 = new Tagr3();
                Tagr3.Decode(frame, cursor, context);
				Optionalr3 = Tagr3;
				break;
			}
			case 1: 
			{
                IeRRC_TransactionIdentifier later_than_r3rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
                later_than_r3rrc_TransactionIdentifier.Decode(frame, cursor, context);
				Optionallater_than_r3rrc_TransactionIdentifier = later_than_r3rrc_TransactionIdentifier;
				break;
			}
            }

        }
	}
}
