using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[ParentMessage(15, typeof(WcdmaRrcDcchUplinkMessage))]
	[DisplayName("Radio Bearer Setup Complete (UL-DCCH)")]
	[Message((MessageIdentity) 4623)]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature="renaming", Exclude=true)]
	public class RadioBearerSetupComplete : WcdmaRrcDcchUplinkMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RadioBearerSetupComplete));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new RadioBearerSetupComplete(identity, data);
		}

		// Constructors
		protected RadioBearerSetupComplete(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) 
		{
		}

		// Members
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}
		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
		{
			get;
			internal set;
		}
		public IeIntegrityProtActivationInfo Optionalul_IntegProtActivationInfo
		{
			get;
			internal set;
		}
		public IeUL_TimingAdvance Optionalul_TimingAdvance
		{
			get;
			internal set;
		}
		public IeSTART_Value Optionalstart_Value
		{
			get;
			internal set;
		}
		public IeActivationTime Optionalcount_C_ActivationTime
		{
			get;
			internal set;
		}
		public IeRB_ActivationTimeInfoList Optionaldummy
		{
			get;
			internal set;
		}
		public IeUL_CounterSynchronisationInfo Optionalul_CounterSynchronisationInfo
		{
			get;
			internal set;
		}
		public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions
		{
			get;
			internal set;
		}

		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Before anything else, decode base class.
			base.DecodeMessage(frame, cursor, context);
	
			IeAsn1OptionalBitmap ieBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 7);
			this.BitmapOfOptionalFlags = ieBitmapOfOptionalFlags;
			IeRRC_TransactionIdentifier iers_rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
			iers_rrc_TransactionIdentifier.Decode(frame, cursor, context);
			this.rrc_TransactionIdentifier = iers_rrc_TransactionIdentifier;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeIntegrityProtActivationInfo ieOptionalul_IntegProtActivationInfo = new IeIntegrityProtActivationInfo();
				ieOptionalul_IntegProtActivationInfo.Decode(frame, cursor, context);
				this.Optionalul_IntegProtActivationInfo = ieOptionalul_IntegProtActivationInfo;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeUL_TimingAdvance ieOptionalul_TimingAdvance = new IeUL_TimingAdvance();
				ieOptionalul_TimingAdvance.Decode(frame, cursor, context);
				this.Optionalul_TimingAdvance = ieOptionalul_TimingAdvance;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeSTART_Value ieOptionalstart_Value = new IeSTART_Value();
				ieOptionalstart_Value.Decode(frame, cursor, context);
				this.Optionalstart_Value = ieOptionalstart_Value;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeActivationTime ieOptionalcount_C_ActivationTime = new IeActivationTime();
				ieOptionalcount_C_ActivationTime.Decode(frame, cursor, context);
				this.Optionalcount_C_ActivationTime = ieOptionalcount_C_ActivationTime;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				IeRB_ActivationTimeInfoList ieOptionaldummy = new IeRB_ActivationTimeInfoList();
				ieOptionaldummy.Decode(frame, cursor, context);
				this.Optionaldummy = ieOptionaldummy;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				IeUL_CounterSynchronisationInfo ieOptionalul_CounterSynchronisationInfo = new IeUL_CounterSynchronisationInfo();
				ieOptionalul_CounterSynchronisationInfo.Decode(frame, cursor, context);
				this.Optionalul_CounterSynchronisationInfo = ieOptionalul_CounterSynchronisationInfo;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				TaglaterNonCriticalExtensions ieOptionallaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
				ieOptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
				this.OptionallaterNonCriticalExtensions = ieOptionallaterNonCriticalExtensions;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaglaterNonCriticalExtensions
		{
			// Members
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions
			{
				get;
				internal set;
			}
			public IeAsn1PerDynamicBitString OptionalradioBearerSetupComplete_r3_add_ext
			{
				get;
				internal set;
			}
			public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions
			{
				get;
				internal set;
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeAsn1OptionalBitmap ieBitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
				ieBitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
				this.BitmapOfOptionalFlagslaterNonCriticalExtensions = ieBitmapOfOptionalFlagslaterNonCriticalExtensions;
				if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					IeAsn1PerDynamicBitString ieOptionalradioBearerSetupComplete_r3_add_ext = new IeAsn1PerDynamicBitString();
					ieOptionalradioBearerSetupComplete_r3_add_ext.Decode(frame, cursor, context);
					this.OptionalradioBearerSetupComplete_r3_add_ext = ieOptionalradioBearerSetupComplete_r3_add_ext;
				}
				if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
				{
					Tagv770NonCriticalExtensions ieOptionalv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
					ieOptionalv770NonCriticalExtensions.Decode(frame, cursor, context);
					this.Optionalv770NonCriticalExtensions = ieOptionalv770NonCriticalExtensions;
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagv770NonCriticalExtensions
			{
				// Members
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions
				{
					get;
					internal set;
				}
				public IeRadioBearerSetupComplete_v770ext_IEs radioBearerSetupComplete_v770ext
				{
					get;
					internal set;
				}
				public TagnonCriticalExtensions OptionalnonCriticalExtensions
				{
					get;
					internal set;
				}

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					IeAsn1OptionalBitmap ieBitmapOfOptionalFlagsv770NonCriticalExtensions = new IeAsn1OptionalBitmap();
					ieBitmapOfOptionalFlagsv770NonCriticalExtensions.Decode(frame, cursor, context, 1);
					this.BitmapOfOptionalFlagsv770NonCriticalExtensions = ieBitmapOfOptionalFlagsv770NonCriticalExtensions;
					IeRadioBearerSetupComplete_v770ext_IEs iev770ext_radioBearerSetupComplete_v770ext = new IeRadioBearerSetupComplete_v770ext_IEs();
					iev770ext_radioBearerSetupComplete_v770ext.Decode(frame, cursor, context);
					this.radioBearerSetupComplete_v770ext = iev770ext_radioBearerSetupComplete_v770ext;
					if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						TagnonCriticalExtensions ieOptionalnonCriticalExtensions = new TagnonCriticalExtensions();
						ieOptionalnonCriticalExtensions.Decode(frame, cursor, context);
						this.OptionalnonCriticalExtensions = ieOptionalnonCriticalExtensions;
					}
				}

				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagnonCriticalExtensions
				{
					public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
					{

					}

				}

			}

		}

	}
}
