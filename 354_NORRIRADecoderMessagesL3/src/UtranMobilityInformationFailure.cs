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
	[ParentMessage(29, typeof(WcdmaRrcDcchUplinkMessage))]
	[DisplayName("UTRAN Mobility Information Failure (UL-DCCH)")]
	[Message((MessageIdentity) 4637)]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature="renaming", Exclude=true)]
	public class UtranMobilityInformationFailure : WcdmaRrcDcchUplinkMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(UtranMobilityInformationFailure));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new UtranMobilityInformationFailure(identity, data);
		}

		// Constructors
		protected UtranMobilityInformationFailure(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) 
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
		public IeFailureCauseWithProtErr failureCause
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
			ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = ieBitmapOfOptionalFlags;
			IeRRC_TransactionIdentifier iers_rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
			iers_rrc_TransactionIdentifier.Decode(frame, cursor, context);
			this.rrc_TransactionIdentifier = iers_rrc_TransactionIdentifier;
			IeFailureCauseWithProtErr iers_failureCause = new IeFailureCauseWithProtErr();
			iers_failureCause.Decode(frame, cursor, context);
			this.failureCause = iers_failureCause;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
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
			public IeAsn1PerDynamicBitString OptionalutranMobilityInformationFailure_r3_add_ext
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
				IeAsn1OptionalBitmap ieBitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
				ieBitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
				this.BitmapOfOptionalFlagslaterNonCriticalExtensions = ieBitmapOfOptionalFlagslaterNonCriticalExtensions;
				if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					IeAsn1PerDynamicBitString ieOptionalutranMobilityInformationFailure_r3_add_ext = new IeAsn1PerDynamicBitString();
					ieOptionalutranMobilityInformationFailure_r3_add_ext.Decode(frame, cursor, context);
					this.OptionalutranMobilityInformationFailure_r3_add_ext = ieOptionalutranMobilityInformationFailure_r3_add_ext;
				}
				if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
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
