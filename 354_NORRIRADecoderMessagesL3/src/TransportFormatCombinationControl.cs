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
	[ParentMessageAttribute((byte)19,typeof(WcdmaRrcDcchDownlinkMessage))]
    [Obfuscation(Exclude = true, Feature = "renaming")]    
    [DisplayName("Transport Format Combination Control (DL-DCCH)")]	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.TransportFormatCombinationControlWcdma)]
	public class TransportFormatCombinationControl : WcdmaRrcDcchDownlinkMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager,                                                       
                                                                Cursor cursor,                                                       
                                                                Frame  data,
                                                                MessageIdentificationContext  context)
		{                            
            return DecodedMessage.InternalCreateMessage(manager,data,typeof(TransportFormatCombinationControl));                 
		}

		protected static NORRIRA.DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new TransportFormatCombinationControl(identity,data);
		}
	
		protected TransportFormatCombinationControl(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
		{		
		}
		// BITMAP for OPTIONAL members
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags  { get; internal set; }
		// Field identifier: TransportFormatCombinationControl::rrc-TransactionIdentifier
		public IeRRC_TransactionIdentifier Optionalrrc_TransactionIdentifier { get; internal set; }
        // IE is TransportFormatCombinationControl::@16
		public byte _choice_2 { get; internal set; }
		// Type identifier: TransportFormatCombinationControl::@16::fdd
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public  class Tagfdd
		{
			public void Decode(
				DataFrame frame,
				Cursor cursor,
				DecoderContext context
			)
			{
			}
		}
		// Field identifier: TransportFormatCombinationControl::@16::fdd
		public Tagfdd Optionalfdd { get; internal set; }
		// Type identifier: TransportFormatCombinationControl::@16::tdd
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public  class Tagtdd
		{
			// BITMAP for OPTIONAL members
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd  { get; internal set; }
			// Field identifier: tdd::tfcs-ID
			public IeTFCS_Identity Optionaltfcs_ID  { get; internal set; }

			public void Decode(
				DataFrame frame,
				Cursor cursor,
				DecoderContext context
			)
			{
				IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
				bitmap.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagstdd = bitmap;
				if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
				{
					IeTFCS_Identity tfcs_ID = new IeTFCS_Identity();
					tfcs_ID.Decode(frame, cursor, context);
					Optionaltfcs_ID = tfcs_ID;
				}
			}
		}
		// Field identifier: TransportFormatCombinationControl::@16::tdd
		public Tagtdd Optionaltdd { get; internal set; }
		// Type identifier: TransportFormatCombinationControl::dpch-TFCS-InUplink
		public IeTFC_Subset dpch_TFCS_InUplink { get; internal set; }
		// Field identifier: TransportFormatCombinationControl::activationTimeForTFCSubset
		public IeActivationTime OptionalactivationTimeForTFCSubset { get; internal set; }
		// Type identifier: TransportFormatCombinationControl::tfc-ControlDuration
		public Nullable<TFC_ControlDuration> Optionaltfc_ControlDuration { get; internal set; }
		// Type identifier: TransportFormatCombinationControl::laterNonCriticalExtensions
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public  class TaglaterNonCriticalExtensions
		{
			// BITMAP for OPTIONAL members
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions  { get; internal set; }
			// Field identifier: laterNonCriticalExtensions::transportFormatCombinationControl_r3_add_ext
			public IeAsn1PerDynamicBitString OptionaltransportFormatCombinationControl_r3_add_ext  { get; internal set; }
			// Type identifier: laterNonCriticalExtensions::v820NonCriticalExtensions
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public  class Tagv820NonCriticalExtensions
			{
				// BITMAP for OPTIONAL members
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv820NonCriticalExtensions  { get; internal set; }
				// Type identifier: v820NonCriticalExtensions::transportformatcombinationcontrol_v820ext
				public IeTransportFormatCombinationControl_v820ext_IEs transportformatcombinationcontrol_v820ext  { get; internal set; }
				// Type identifier: v820NonCriticalExtensions::nonCriticalExtensions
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
				// Field identifier: v820NonCriticalExtensions::nonCriticalExtensions
				public TagnonCriticalExtensions OptionalnonCriticalExtensions  { get; internal set; }

				public void Decode(
					DataFrame frame,
					Cursor cursor,
					DecoderContext context
				)
				{
					IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
					bitmap.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagsv820NonCriticalExtensions = bitmap;
					IeTransportFormatCombinationControl_v820ext_IEs v820ext = new IeTransportFormatCombinationControl_v820ext_IEs();
					v820ext.Decode(frame, cursor, context);
					transportformatcombinationcontrol_v820ext = v820ext;
					if (BitmapOfOptionalFlagsv820NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						TagnonCriticalExtensions nonCriticalExtensions = new TagnonCriticalExtensions();
						nonCriticalExtensions.Decode(frame, cursor, context);
						OptionalnonCriticalExtensions = nonCriticalExtensions;
					}
				}
			}
			// Field identifier: laterNonCriticalExtensions::v820NonCriticalExtensions
			public Tagv820NonCriticalExtensions Optionalv820NonCriticalExtensions  { get; internal set; }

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
					OptionaltransportFormatCombinationControl_r3_add_ext = r3_add_ext;
				}
				if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
				{
					Tagv820NonCriticalExtensions v820NonCriticalExtensions = new Tagv820NonCriticalExtensions();
					v820NonCriticalExtensions.Decode(frame, cursor, context);
					Optionalv820NonCriticalExtensions = v820NonCriticalExtensions;
				}
			}
		}
		// Field identifier: TransportFormatCombinationControl::laterNonCriticalExtensions
		public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

       
                                                                         
        protected internal override void DecodeMessage(DataFrame frame, 
                                                       Cursor cursor, 
                                                       DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeRRC_TransactionIdentifier rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
				rrc_TransactionIdentifier.Decode(frame, cursor, context);
				Optionalrrc_TransactionIdentifier = rrc_TransactionIdentifier;
			}
            // IE is TransportFormatCombinationControl::@16

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
			{

			// TransportFormatCombinationControl::@16::fdd
			case 0: 
			{
                Tagfdd fdd = new Tagfdd();
                fdd.Decode(frame, cursor, context);
				Optionalfdd = fdd;
				break;
			}

			// TransportFormatCombinationControl::@16::tdd
			case 1: 
			{
                Tagtdd tdd = new Tagtdd();
                tdd.Decode(frame, cursor, context);
				Optionaltdd = tdd;
				break;
			}
            }

			IeTFC_Subset dpch_TFCS_InUplink = new IeTFC_Subset();
			dpch_TFCS_InUplink.Decode(frame, cursor, context);
			this.dpch_TFCS_InUplink = dpch_TFCS_InUplink;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeActivationTime activationTimeForTFCSubset = new IeActivationTime();
				activationTimeForTFCSubset.Decode(frame, cursor, context);
				OptionalactivationTimeForTFCSubset = activationTimeForTFCSubset;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				TFC_ControlDuration tfc_ControlDuration = (TFC_ControlDuration)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				Optionaltfc_ControlDuration = tfc_ControlDuration;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
                TaglaterNonCriticalExtensions laterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
                laterNonCriticalExtensions.Decode(frame, cursor, context);
				OptionallaterNonCriticalExtensions = laterNonCriticalExtensions;
			}
        }
	}
}
