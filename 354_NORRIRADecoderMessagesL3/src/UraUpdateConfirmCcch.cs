using System;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[ParentMessage(4, typeof(WcdmaRrcCcchDownlinkMessage))]
	[Message(MessageIdentity.WcdmaRrcL3UraUpdateConfirm)]
	[DisplayName("URA Update Confirm (DL-CCCH)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class UraUpdateConfirmCcch : WcdmaRrcCcchDownlinkMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(UraUpdateConfirmCcch));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new UraUpdateConfirmCcch(identity, data);
		}
		
		protected UraUpdateConfirmCcch(MessageIdentity identity, Frame data):base(identity, data)
		{ }
	
                public byte _choice_2 { get; internal set; }
		public Tagr3 Optionalr3 { get; internal set; }
		public Taglater_than_r3 Optionallater_than_r3 { get; internal set; }
	
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			switch (_choice_2)
			{
			case 0:
				Tagr3 _r3 = new Tagr3();
				_r3.Decode(frame, cursor, context);
				this.Optionalr3 = _r3;
				break;
			case 1:
				Taglater_than_r3 _later_than_r3 = new Taglater_than_r3();
				_later_than_r3.Decode(frame, cursor, context);
				this.Optionallater_than_r3 = _later_than_r3;
				break;
			}
		}
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagr3
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }
		public IeURAUpdateConfirm_CCCH_r3_IEs uraUpdateConfirm_CCCH_r3 { get; internal set; }
		public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			IeAsn1OptionalBitmap _bitmapOfOptionalFlagsr3 = new IeAsn1OptionalBitmap();
			_bitmapOfOptionalFlagsr3.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlagsr3 = _bitmapOfOptionalFlagsr3;
 
			IeURAUpdateConfirm_CCCH_r3_IEs _uraUpdateConfirm_CCCH_r3 = new IeURAUpdateConfirm_CCCH_r3_IEs();
			_uraUpdateConfirm_CCCH_r3.Decode(frame, cursor, context);
			this.uraUpdateConfirm_CCCH_r3 = _uraUpdateConfirm_CCCH_r3;
 
			if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
			{
				TaglaterNonCriticalExtensions _laterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
				_laterNonCriticalExtensions.Decode(frame, cursor, context);
				this.OptionallaterNonCriticalExtensions = _laterNonCriticalExtensions;
			}
		}
		
		[Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaglaterNonCriticalExtensions
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
			public IeAsn1PerDynamicBitString OptionaluraUpdateConfirm_CCCH_r3_add_ext { get; internal set; }
			public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
			{
				IeAsn1OptionalBitmap _bitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
				_bitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
				this.BitmapOfOptionalFlagslaterNonCriticalExtensions = _bitmapOfOptionalFlagslaterNonCriticalExtensions;
	
				if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					IeAsn1PerDynamicBitString _uraUpdateConfirm_CCCH_r3_add_ext = new IeAsn1PerDynamicBitString();
					_uraUpdateConfirm_CCCH_r3_add_ext.Decode(frame, cursor, context);
					this.OptionaluraUpdateConfirm_CCCH_r3_add_ext = _uraUpdateConfirm_CCCH_r3_add_ext;
				}
	
				if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
				{
					Tagv690NonCriticalExtensions _v690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
					_v690NonCriticalExtensions.Decode(frame, cursor, context);
					this.Optionalv690NonCriticalExtensions = _v690NonCriticalExtensions;
				}
			}
			
			[Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagv690NonCriticalExtensions
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
				public IeURAUpdateConfirm_v690ext_IEs uraUpdateConfirm_v690ext { get; internal set; }
				public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
				{
					IeAsn1OptionalBitmap _bitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
					_bitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
					this.BitmapOfOptionalFlagsv690NonCriticalExtensions = _bitmapOfOptionalFlagsv690NonCriticalExtensions;
		 
					IeURAUpdateConfirm_v690ext_IEs _uraUpdateConfirm_v690ext = new IeURAUpdateConfirm_v690ext_IEs();
					_uraUpdateConfirm_v690ext.Decode(frame, cursor, context);
					this.uraUpdateConfirm_v690ext = _uraUpdateConfirm_v690ext;
		 
					if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						Tagv860NonCriticalExtensions _v860NonCriticalExtensions = new Tagv860NonCriticalExtensions();
						_v860NonCriticalExtensions.Decode(frame, cursor, context);
						this.Optionalv860NonCriticalExtensions = _v860NonCriticalExtensions;
					}
				}
				
				[Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagv860NonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
					public IeURAUpdateConfirm_v860ext_IEs uraUpdateConfirm_v860ext { get; internal set; }
					public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
					
					public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
					{
						IeAsn1OptionalBitmap _bitmapOfOptionalFlagsv860NonCriticalExtensions = new IeAsn1OptionalBitmap();
						_bitmapOfOptionalFlagsv860NonCriticalExtensions.Decode(frame, cursor, context, 1);
						this.BitmapOfOptionalFlagsv860NonCriticalExtensions = _bitmapOfOptionalFlagsv860NonCriticalExtensions;
			 
						IeURAUpdateConfirm_v860ext_IEs _uraUpdateConfirm_v860ext = new IeURAUpdateConfirm_v860ext_IEs();
						_uraUpdateConfirm_v860ext.Decode(frame, cursor, context);
						this.uraUpdateConfirm_v860ext = _uraUpdateConfirm_v860ext;
			 
						if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							TagnonCriticalExtensions _nonCriticalExtensions = new TagnonCriticalExtensions();
							_nonCriticalExtensions.Decode(frame, cursor, context);
							this.OptionalnonCriticalExtensions = _nonCriticalExtensions;
						}
					}
					
					[Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagnonCriticalExtensions
					{
						
						public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
						{}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Taglater_than_r3
	{
		public IeU_RNTI u_RNTI { get; internal set; }
		public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			IeU_RNTI _u_RNTI = new IeU_RNTI();
			_u_RNTI.Decode(frame, cursor, context);
			this.u_RNTI = _u_RNTI;
 
			IeRRC_TransactionIdentifier _rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
			_rrc_TransactionIdentifier.Decode(frame, cursor, context);
			this.rrc_TransactionIdentifier = _rrc_TransactionIdentifier;
		}
		
	}
	
}
}
