using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.WcdmaRrcUtraninterRATMobilityInformationConfirm)]
	[ParentMessageAttribute(28, typeof(WcdmaRrcDcchUplinkMessage))]
	[DisplayName("UTRAN Mobility Information Confirm (UL-DCCH)")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class UtranMobilityInformationConfirm : WcdmaRrcDcchUplinkMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(UtranMobilityInformationConfirm));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new UtranMobilityInformationConfirm(identity, data);
		}

		protected UtranMobilityInformationConfirm(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

		public IeIntegrityProtActivationInfo Optionalul_IntegProtActivationInfo { get; internal set; }

		public IeActivationTime Optionalcount_C_ActivationTime { get; internal set; }

		public IeRB_ActivationTimeInfoList Optionaldummy { get; internal set; }

		public IeUL_CounterSynchronisationInfo Optionalul_CounterSynchronisationInfo { get; internal set; }

		public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TaglaterNonCriticalExtensions
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

			public IeAsn1PerDynamicBitString OptionalutranMobilityInformationConfirm_r3_add_ext { get; internal set; }

			public Tagv770NonCriticalExtension Optionalv770NonCriticalExtension { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var IeproteusVar0 = new IeAsn1OptionalBitmap();
				IeproteusVar0.Decode(frame, cursor, context, 2); 
				BitmapOfOptionalFlagslaterNonCriticalExtensions = IeproteusVar0;
				if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					IeAsn1PerDynamicBitString IeproteusVar1 = new IeAsn1PerDynamicBitString();
					IeproteusVar1.Decode(frame, cursor, context); 
					OptionalutranMobilityInformationConfirm_r3_add_ext = IeproteusVar1;
				}
				if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
				{
					Tagv770NonCriticalExtension IeproteusVar2 = new Tagv770NonCriticalExtension();
					IeproteusVar2.Decode(frame, cursor, context); 
					Optionalv770NonCriticalExtension = IeproteusVar2;
				}
			}

			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
			public class Tagv770NonCriticalExtension
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtension { get; internal set; }

				public IeUTRANMobilityInformationConfirm_v770ext_IEs utranMobilityInformationConfirm_v770ext { get; internal set; }

				public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					var IeproteusVar0 = new IeAsn1OptionalBitmap();
					IeproteusVar0.Decode(frame, cursor, context, 1); 
					BitmapOfOptionalFlagsv770NonCriticalExtension = IeproteusVar0;
					IeUTRANMobilityInformationConfirm_v770ext_IEs IeproteusVar1 = new IeUTRANMobilityInformationConfirm_v770ext_IEs();
					IeproteusVar1.Decode(frame, cursor, context); 
					utranMobilityInformationConfirm_v770ext = IeproteusVar1;
					if (BitmapOfOptionalFlagsv770NonCriticalExtension.BitFlagIsValidAndEnabled(0))
					{
						Tagva40NonCriticalExtensions IeproteusVar2 = new Tagva40NonCriticalExtensions();
						IeproteusVar2.Decode(frame, cursor, context); 
						Optionalva40NonCriticalExtensions = IeproteusVar2;
					}
				}

				[Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
				public class Tagva40NonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }

					public IeUTRANMobilityInformationConfirm_va40ext_IEs utranMobilityInformationConfirm_va40ext { get; internal set; }

					public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						var IeproteusVar0 = new IeAsn1OptionalBitmap();
						IeproteusVar0.Decode(frame, cursor, context, 1); 
						BitmapOfOptionalFlagsva40NonCriticalExtensions = IeproteusVar0;
						IeUTRANMobilityInformationConfirm_va40ext_IEs IeproteusVar1 = new IeUTRANMobilityInformationConfirm_va40ext_IEs();
						IeproteusVar1.Decode(frame, cursor, context); 
						utranMobilityInformationConfirm_va40ext = IeproteusVar1;
						if (BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							TagnonCriticalExtensions IeproteusVar2 = new TagnonCriticalExtensions();
							IeproteusVar2.Decode(frame, cursor, context); 
							OptionalnonCriticalExtensions = IeproteusVar2;
						}
					}

					[Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
					public class TagnonCriticalExtensions
					{
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
						}
					}
				}
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			var IeproteusVar0 = new IeAsn1OptionalBitmap();
			IeproteusVar0.Decode(frame, cursor, context, 5);
			this.BitmapOfOptionalFlags = IeproteusVar0;
			IeRRC_TransactionIdentifier IeproteusVar1 = new IeRRC_TransactionIdentifier();
			IeproteusVar1.Decode(frame, cursor, context);
			this.rrc_TransactionIdentifier = IeproteusVar1;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeIntegrityProtActivationInfo IeproteusVar2 = new IeIntegrityProtActivationInfo();
				IeproteusVar2.Decode(frame, cursor, context);
				this.Optionalul_IntegProtActivationInfo = IeproteusVar2;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeActivationTime IeproteusVar3 = new IeActivationTime();
				IeproteusVar3.Decode(frame, cursor, context);
				this.Optionalcount_C_ActivationTime = IeproteusVar3;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeRB_ActivationTimeInfoList IeproteusVar4 = new IeRB_ActivationTimeInfoList();
				IeproteusVar4.Decode(frame, cursor, context);
				this.Optionaldummy = IeproteusVar4;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeUL_CounterSynchronisationInfo IeproteusVar5 = new IeUL_CounterSynchronisationInfo();
				IeproteusVar5.Decode(frame, cursor, context);
				this.Optionalul_CounterSynchronisationInfo = IeproteusVar5;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				TaglaterNonCriticalExtensions IeproteusVar6 = new TaglaterNonCriticalExtensions();
				IeproteusVar6.Decode(frame, cursor, context);
				this.OptionallaterNonCriticalExtensions = IeproteusVar6;
			}
		}
	}
}
