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
	[ParentMessage(0, typeof(WcdmaRrcDcchUplinkMessage))]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude=true)]
	[Message(MessageIdentity.ActiveSetUpdateComplete)]
	[DisplayName("Active Set Update Complete (UL-DCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class ActiveSetUpdateComplete : WcdmaRrcDcchUplinkMessage{	
	
	
	
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ActiveSetUpdateComplete));
		}


		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ActiveSetUpdateComplete(identity, data);
		}


		protected ActiveSetUpdateComplete(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}


		// token placeholder:Variable
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } // bitmap of optional fields
		// token placeholder:Variable
		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
		// token placeholder:Variable
		public IeIntegrityProtActivationInfo Optionaldummy { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public IeRB_ActivationTimeInfoList Optionaldummy2 { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public IeUL_CounterSynchronisationInfo Optionaldummy3 { get; internal set; } // optional - a null value indicates optional data is unavailable
		// token placeholder:Variable
		public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; } // optional - a null value indicates optional data is unavailable
		// End of placeholderlist


	
		// Methods token placeholder:Decode
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);


			IeAsn1OptionalBitmap Tl_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			Tl_BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
			BitmapOfOptionalFlags = Tl_BitmapOfOptionalFlags;
			IeRRC_TransactionIdentifier Tl_rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
			Tl_rrc_TransactionIdentifier.Decode(frame, cursor, context);
			rrc_TransactionIdentifier = Tl_rrc_TransactionIdentifier;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
			    IeIntegrityProtActivationInfo Tl_optionaldummy = new IeIntegrityProtActivationInfo();
				Tl_optionaldummy.Decode(frame, cursor, context);
				Optionaldummy = Tl_optionaldummy;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
			    IeRB_ActivationTimeInfoList Tl_optionaldummy2 = new IeRB_ActivationTimeInfoList();
				Tl_optionaldummy2.Decode(frame, cursor, context);
				Optionaldummy2 = Tl_optionaldummy2;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
			    IeUL_CounterSynchronisationInfo Tl_optionaldummy3 = new IeUL_CounterSynchronisationInfo();
				Tl_optionaldummy3.Decode(frame, cursor, context);
				Optionaldummy3 = Tl_optionaldummy3;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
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
			public IeAsn1PerDynamicBitString OptionalactiveSetUpdateComplete_r3_add_ext { get; internal set; } // optional - a null value indicates optional data is unavailable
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
				    IeAsn1PerDynamicBitString Tl_optionalactiveSetUpdateComplete_r3_add_ext = new IeAsn1PerDynamicBitString();
					Tl_optionalactiveSetUpdateComplete_r3_add_ext.Decode(frame, cursor, context);
					OptionalactiveSetUpdateComplete_r3_add_ext = Tl_optionalactiveSetUpdateComplete_r3_add_ext;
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
