#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.SharedUtility;

    #region HandoverFromUtranFailure

    /// <summary>
    /// HandoverFromUTRANFailure
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(6, typeof (WcdmaRrcDcchUplinkMessage))]
    [Message(MessageIdentity.Wcdma_RRC_HandoverFromUtranFailure)]
    [DisplayName("Handover From UTRAN Failure (UL-DCCH)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HandoverFromUtranFailure : WcdmaRrcDcchUplinkMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (InternalCreateMessage(manager, data, typeof (HandoverFromUtranFailure)));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new HandoverFromUtranFailure(identity, data));
        }

        protected HandoverFromUtranFailure(MessageIdentity identity, Frame data): base (identity, data) {}

        #region Properties
		/// <summary>
		/// Sequence - Criticality - Presence - IE
		/// 1 - reject OPTIONAL S MS_BITSTRING_SIZE_1_TO_8 IeAsn1OptionalBitmap
		/// 2 - reject M S INTEGER INTEGER IeRRC_TransactionIdentifier
		/// 3 - reject boolOptional E S InterRAT_HO_FailureCause IeInterRAT_HO_FailureCause
		/// 4 - reject boolOptional E S choValue TaginterRATMessage
		/// 5 - reject boolOptional E S sequence TaglaterNonCriticalExtensions
		/// </summary>
		#region IE properties in this message
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
		public IeInterRAT_HO_FailureCause OptionalinterRAT_HO_FailureCause { get; internal set; }
		public TaginterRATMessage OptionalinterRATMessage { get; internal set; }
		public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
		#endregion
		#endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
			#region Sequence - Criticality - Presence - IE
			/// 1 - reject OPTIONAL S MS_BITSTRING_SIZE_1_TO_8 IeAsn1OptionalBitmap
			IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            /// 2 - reject M S INTEGER INTEGER IeRRC_TransactionIdentifier
			IeRRC_TransactionIdentifier rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
			rrc_TransactionIdentifier.Decode(frame, cursor, context);
			this.rrc_TransactionIdentifier = rrc_TransactionIdentifier;
            /// 3 - reject boolOptional E S InterRAT_HO_FailureCause IeInterRAT_HO_FailureCause
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            IeInterRAT_HO_FailureCause InterRAT_HO_FailureCause = new IeInterRAT_HO_FailureCause();
            InterRAT_HO_FailureCause.Decode(frame, cursor, context);
            OptionalinterRAT_HO_FailureCause = InterRAT_HO_FailureCause;
            }
            /// 4 - reject boolOptional E S choValue TaginterRATMessage
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
            TaginterRATMessage interRATMessage = new TaginterRATMessage();
            interRATMessage.Decode(frame, cursor, context);
            OptionalinterRATMessage = interRATMessage;
            }
            /// 5 - reject boolOptional E S sequence TaglaterNonCriticalExtensions
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
            TaglaterNonCriticalExtensions laterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
            laterNonCriticalExtensions.Decode(frame, cursor, context);
            OptionallaterNonCriticalExtensions = laterNonCriticalExtensions;
            }
			#endregion
        }

        #region structure sub-elements
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TaginterRATMessage
			{
        			#region Elements of TaginterRATMessage
				public byte _choice_2 { get; internal set; }
				public IeGSM_MessageList Optionalgsmgsm_MessageList { get; internal set; }
				public IeCDMA2000_MessageList Optionalcdma2000cdma2000_MessageList { get; internal set; }
				#endregion
				#region TaginterRATMessage Decode 
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					switch (_choice_2)
					{
						case(0):
						{
						IeGSM_MessageList gsm_MessageList = new IeGSM_MessageList();
						gsm_MessageList.Decode(frame, cursor, context);
						Optionalgsmgsm_MessageList = gsm_MessageList;
						break;
						}
						case(1):
						{
						IeCDMA2000_MessageList cdma2000_MessageList = new IeCDMA2000_MessageList();
						cdma2000_MessageList.Decode(frame, cursor, context);
						Optionalcdma2000cdma2000_MessageList = cdma2000_MessageList;
						break;
						}
					}
				}
				#endregion
			}
			#region TaginterRATMessage choice explanations
			/* 
			choice explanation 0: gsm (IeGSM_MessageList) 
			choice explanation 1: cdma2000 (IeCDMA2000_MessageList) 
			*/
			#endregion
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TaglaterNonCriticalExtensions
			{
        			#region Elements of TaglaterNonCriticalExtensions
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
				public IeAsn1PerDynamicBitString OptionalhandoverFromUTRANFailure_r3_add_ext { get; internal set; }
				public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }
				#endregion
				#region TaglaterNonCriticalExtensions Decode 
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					/// 1 - reject OPTIONAL S MS_BITSTRING_SIZE_1_TO_16 IeAsn1OptionalBitmap
					IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
					BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
					this.BitmapOfOptionalFlagslaterNonCriticalExtensions = BitmapOfOptionalFlagslaterNonCriticalExtensions;
					/// 2 - reject boolOptional E S IeAsn1PerDynamicBitString IeAsn1PerDynamicBitString
					if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
					IeAsn1PerDynamicBitString handoverFromUTRANFailure_r3_add_ext = new IeAsn1PerDynamicBitString();
					handoverFromUTRANFailure_r3_add_ext.Decode(frame, cursor, context);
					OptionalhandoverFromUTRANFailure_r3_add_ext = handoverFromUTRANFailure_r3_add_ext;
					}
					/// 3 - reject boolOptional E S sequence Tagv590NonCriticalExtensions
					if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
					{
					Tagv590NonCriticalExtensions v590NonCriticalExtensions = new Tagv590NonCriticalExtensions();
					v590NonCriticalExtensions.Decode(frame, cursor, context);
					Optionalv590NonCriticalExtensions = v590NonCriticalExtensions;
					}
				}
				#endregion

				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagv590NonCriticalExtensions
				{
					#region Elements of Tagv590NonCriticalExtensions
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }
					public IeHandoverFromUtranFailure_v590ext_IEs handoverFromUTRANFailure_v590ext { get; internal set; }
					public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }
					#endregion
					#region Tagv590NonCriticalExtensions Decode 
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						/// 1 - reject OPTIONAL S MS_BITSTRING_SIZE_1_TO_16 IeAsn1OptionalBitmap
						IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions = new IeAsn1OptionalBitmap();
						BitmapOfOptionalFlagsv590NonCriticalExtensions.Decode(frame, cursor, context, 1);
						this.BitmapOfOptionalFlagsv590NonCriticalExtensions = BitmapOfOptionalFlagsv590NonCriticalExtensions;
						/// 2 - reject M S SEQUENCE {OptionalBitmaps,OptionalBitmapsLen == 1 } IeHandoverFromUtranFailure_v590ext_IEs
						IeHandoverFromUtranFailure_v590ext_IEs handoverFromUTRANFailure_v590ext = new IeHandoverFromUtranFailure_v590ext_IEs();
						handoverFromUTRANFailure_v590ext.Decode(frame, cursor, context);
						this.handoverFromUTRANFailure_v590ext = handoverFromUTRANFailure_v590ext;
						/// 3 - reject boolOptional E S sequence Tagv860NonCriticalExtensions
						if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
						Tagv860NonCriticalExtensions v860NonCriticalExtensions = new Tagv860NonCriticalExtensions();
						v860NonCriticalExtensions.Decode(frame, cursor, context);
						Optionalv860NonCriticalExtensions = v860NonCriticalExtensions;
						}
					}
					#endregion

					[Serializable]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class Tagv860NonCriticalExtensions
					{
						#region Elements of Tagv860NonCriticalExtensions
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
						public IeHandoverFromUtranFailure_v860ext_IEs handoverFromUTRANFailure_v860ext { get; internal set; }
						public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
						#endregion
						#region Tagv860NonCriticalExtensions Decode 
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							/// 1 - reject OPTIONAL S MS_BITSTRING_SIZE_1_TO_16 IeAsn1OptionalBitmap
							IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions = new IeAsn1OptionalBitmap();
							BitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context, 1);
							this.BitmapOfOptionalFlagsv860NonCriticalExtensions = BitmapOfOptionalFlagsv860NonCriticalExtensions;
							/// 2 - reject M S SEQUENCE {OptionalBitmaps,OptionalBitmapsLen == 1 } IeHandoverFromUtranFailure_v860ext_IEs
							IeHandoverFromUtranFailure_v860ext_IEs handoverFromUTRANFailure_v860ext = new IeHandoverFromUtranFailure_v860ext_IEs();
							handoverFromUTRANFailure_v860ext.Decode(frame, cursor, context);
							this.handoverFromUTRANFailure_v860ext = handoverFromUTRANFailure_v860ext;
							/// 3 - reject boolOptional E S sequence TagnonCriticalExtensions
							if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
							TagnonCriticalExtensions nonCriticalExtensions = new TagnonCriticalExtensions();
							nonCriticalExtensions.Decode(frame, cursor, context);
							OptionalnonCriticalExtensions = nonCriticalExtensions;
							}
						}
						#endregion

						#region TagnonCriticalExtensions is an empty sequence 
						[Serializable]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagnonCriticalExtensions
						{
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
							}
						}
						#endregion
					}
				}
			}
        #endregion
	}
    #endregion HandoverFromUtranFailure

    #region UplinkDirectTransfer

    /// <summary>
    /// UplinkDirectTransfer
    /// </summary>
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(27, typeof (WcdmaRrcDcchUplinkMessage))]
    [Message(MessageIdentity.Wcdma_RRC_UplinkDirectTransfer)]
    [DisplayName("Uplink Direct Transfer (UL-DCCH)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class UplinkDirectTransfer : WcdmaRrcDcchUplinkMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return (InternalCreateMessage(manager, data, typeof (UplinkDirectTransfer)));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new UplinkDirectTransfer(identity, data));
        }

        protected UplinkDirectTransfer(MessageIdentity identity, Frame data): base (identity, data) {}

        #region Properties
		/// <summary>
		/// Sequence - Criticality - Presence - IE
		/// 1 - reject OPTIONAL S MS_BITSTRING_SIZE_1_TO_8 IeAsn1OptionalBitmap
		/// 2 - reject M S ENUMERATED CN_DomainIdentity
		/// 3 - reject M S octetstring IeNAS_Message
		/// 4 - reject boolOptional E S IeMeasuredResultsOnRACH IeMeasuredResultsOnRACH
		/// 5 - reject boolOptional E S sequence TaglaterNonCriticalExtensions
		/// </summary>
		#region IE properties in this message
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public CN_DomainIdentity cn_DomainIdentity { get; internal set; }
		public IeNAS_Message nas_Message { get; internal set; }
		public IeMeasuredResultsOnRACH OptionalmeasuredResultsOnRACH { get; internal set; }
		public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
		#endregion
		#endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
			#region Sequence - Criticality - Presence - IE
			/// 1 - reject OPTIONAL S MS_BITSTRING_SIZE_1_TO_8 IeAsn1OptionalBitmap
			IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            /// 2 - reject M S ENUMERATED CN_DomainIdentity
			int cn_DomainIdentityValue = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.cn_DomainIdentity = (CN_DomainIdentity) cn_DomainIdentityValue;
            /// 3 - reject M S octetstring IeNAS_Message
			IeNAS_Message nas_Message = new IeNAS_Message();
			nas_Message.Decode(frame, cursor, context);
			this.nas_Message = nas_Message;
            /// 4 - reject boolOptional E S IeMeasuredResultsOnRACH IeMeasuredResultsOnRACH
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
            IeMeasuredResultsOnRACH measuredResultsOnRACH = new IeMeasuredResultsOnRACH();
            measuredResultsOnRACH.Decode(frame, cursor, context);
            OptionalmeasuredResultsOnRACH = measuredResultsOnRACH;
            }
            /// 5 - reject boolOptional E S sequence TaglaterNonCriticalExtensions
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
            TaglaterNonCriticalExtensions laterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
            laterNonCriticalExtensions.Decode(frame, cursor, context);
            OptionallaterNonCriticalExtensions = laterNonCriticalExtensions;
            }
			#endregion
        }

        #region structure sub-elements
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TaglaterNonCriticalExtensions
			{
        			#region Elements of TaglaterNonCriticalExtensions
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
				public IeAsn1PerDynamicBitString OptionaluplinkDirectTransfer_r3_add_ext { get; internal set; }
				public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }
				#endregion
				#region TaglaterNonCriticalExtensions Decode 
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					/// 1 - reject OPTIONAL S MS_BITSTRING_SIZE_1_TO_16 IeAsn1OptionalBitmap
					IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
					BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
					this.BitmapOfOptionalFlagslaterNonCriticalExtensions = BitmapOfOptionalFlagslaterNonCriticalExtensions;
					/// 2 - reject boolOptional E S IeAsn1PerDynamicBitString IeAsn1PerDynamicBitString
					if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
					IeAsn1PerDynamicBitString uplinkDirectTransfer_r3_add_ext = new IeAsn1PerDynamicBitString();
					uplinkDirectTransfer_r3_add_ext.Decode(frame, cursor, context);
					OptionaluplinkDirectTransfer_r3_add_ext = uplinkDirectTransfer_r3_add_ext;
					}
					/// 3 - reject boolOptional E S sequence Tagv690NonCriticalExtensions
					if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
					{
					Tagv690NonCriticalExtensions v690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
					v690NonCriticalExtensions.Decode(frame, cursor, context);
					Optionalv690NonCriticalExtensions = v690NonCriticalExtensions;
					}
				}
				#endregion

				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagv690NonCriticalExtensions
				{
					#region Elements of Tagv690NonCriticalExtensions
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
					public IeUplinkDirectTransfer_v690ext_IEs uplinkDirectTransfer_v690ext { get; internal set; }
					public Tagv7g0NonCriticalExtensions Optionalv7g0NonCriticalExtensions { get; internal set; }
					#endregion
					#region Tagv690NonCriticalExtensions Decode 
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						/// 1 - reject OPTIONAL S MS_BITSTRING_SIZE_1_TO_16 IeAsn1OptionalBitmap
						IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
						BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
						this.BitmapOfOptionalFlagsv690NonCriticalExtensions = BitmapOfOptionalFlagsv690NonCriticalExtensions;
						/// 2 - reject M S SEQUENCE {OptionalBitmaps,OptionalBitmapsLen == 1 } IeUplinkDirectTransfer_v690ext_IEs
						IeUplinkDirectTransfer_v690ext_IEs uplinkDirectTransfer_v690ext = new IeUplinkDirectTransfer_v690ext_IEs();
						uplinkDirectTransfer_v690ext.Decode(frame, cursor, context);
						this.uplinkDirectTransfer_v690ext = uplinkDirectTransfer_v690ext;
						/// 3 - reject boolOptional E S sequence Tagv7g0NonCriticalExtensions
						if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
						Tagv7g0NonCriticalExtensions v7g0NonCriticalExtensions = new Tagv7g0NonCriticalExtensions();
						v7g0NonCriticalExtensions.Decode(frame, cursor, context);
						Optionalv7g0NonCriticalExtensions = v7g0NonCriticalExtensions;
						}
					}
					#endregion

					[Serializable]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class Tagv7g0NonCriticalExtensions
					{
						#region Elements of Tagv7g0NonCriticalExtensions
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions { get; internal set; }
						public IeUplinkDirectTransfer_v7g0ext_IEs uplinkDirectTransfer_v7g0ext { get; internal set; }
						public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }
						#endregion
						#region Tagv7g0NonCriticalExtensions Decode 
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							/// 1 - reject OPTIONAL S MS_BITSTRING_SIZE_1_TO_8 IeAsn1OptionalBitmap
							IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions = new IeAsn1OptionalBitmap();
							BitmapOfOptionalFlagsv7g0NonCriticalExtensions.Decode(frame, cursor, context, 1);
							this.BitmapOfOptionalFlagsv7g0NonCriticalExtensions = BitmapOfOptionalFlagsv7g0NonCriticalExtensions;
							/// 2 - reject M S SEQUENCE {OptionalBitmaps,OptionalBitmapsLen == 1 } IeUplinkDirectTransfer_v7g0ext_IEs
							IeUplinkDirectTransfer_v7g0ext_IEs uplinkDirectTransfer_v7g0ext = new IeUplinkDirectTransfer_v7g0ext_IEs();
							uplinkDirectTransfer_v7g0ext.Decode(frame, cursor, context);
							this.uplinkDirectTransfer_v7g0ext = uplinkDirectTransfer_v7g0ext;
							/// 3 - reject boolOptional E S sequence Tagvb50NonCriticalExtensions
							if (BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
							Tagvb50NonCriticalExtensions vb50NonCriticalExtensions = new Tagvb50NonCriticalExtensions();
							vb50NonCriticalExtensions.Decode(frame, cursor, context);
							Optionalvb50NonCriticalExtensions = vb50NonCriticalExtensions;
							}
						}
						#endregion

						[Serializable]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class Tagvb50NonCriticalExtensions
						{
							#region Elements of Tagvb50NonCriticalExtensions
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }
							public IeUplinkDirectTransfer_vb50ext_IEs uplinkDirectTransfer_vb50ext { get; internal set; }
							public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
							#endregion
							#region Tagvb50NonCriticalExtensions Decode 
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								/// 1 - reject OPTIONAL S MS_BITSTRING_SIZE_1_TO_8 IeAsn1OptionalBitmap
								IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions = new IeAsn1OptionalBitmap();
								BitmapOfOptionalFlagsvb50NonCriticalExtensions.Decode(frame, cursor, context, 1);
								this.BitmapOfOptionalFlagsvb50NonCriticalExtensions = BitmapOfOptionalFlagsvb50NonCriticalExtensions;
								/// 2 - reject M S SEQUENCE {OptionalBitmaps,OptionalBitmapsLen == 1 } IeUplinkDirectTransfer_vb50ext_IEs
								IeUplinkDirectTransfer_vb50ext_IEs uplinkDirectTransfer_vb50ext = new IeUplinkDirectTransfer_vb50ext_IEs();
								uplinkDirectTransfer_vb50ext.Decode(frame, cursor, context);
								this.uplinkDirectTransfer_vb50ext = uplinkDirectTransfer_vb50ext;
								/// 3 - reject boolOptional E S sequence TagnonCriticalExtensions
								if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
								TagnonCriticalExtensions nonCriticalExtensions = new TagnonCriticalExtensions();
								nonCriticalExtensions.Decode(frame, cursor, context);
								OptionalnonCriticalExtensions = nonCriticalExtensions;
								}
							}
							#endregion

							#region TagnonCriticalExtensions is an empty sequence 
							[Serializable]
							[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class TagnonCriticalExtensions
							{
								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
								}
							}
							#endregion
						}
					}
				}
			}
        #endregion
	}
    #endregion UplinkDirectTransfer
}
#pragma warning restore 1591
