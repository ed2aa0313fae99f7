using System;
using System.Xml.XPath;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using System.Workflow.Activities;
using NORRIRA.Decoder.Messages.SharedUtility;
using ActivityDesignerThemeAttribute = System.Workflow.ComponentModel.Design.ActivityDesignerThemeAttribute;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[DisplayName("Physical Shared Channel Allocation (DL-DCCH)")]
	[Message(MessageIdentity.Wcdma_RrcMessage_Downlink_Dcch_PhysicalSharedChannelAllocation)]
	[Obfuscation(Exclude = true, Feature = "renaming")]
	[ParentMessageAttribute(11, typeof(WcdmaRrcDcchDownlinkMessage))]
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PhysicalSharedChannelAllocation : WcdmaRrcDcchDownlinkMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PhysicalSharedChannelAllocation));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PhysicalSharedChannelAllocation(identity, data);
		}
		
		protected PhysicalSharedChannelAllocation(MessageIdentity identity, Frame data) : 
			base(identity, data)
		{
		}
		public byte _choice_2 { get; internal set; }
		
		public PhysicalSharedChannelAllocation.Tagr3 Optionalr3 { get; internal set; }
		
		public PhysicalSharedChannelAllocation.Taglater_than_r3 Optionallater_than_r3 { get; internal set; }
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
			switch(_choice_2)
			{
				case 0 :
				{ 
					PhysicalSharedChannelAllocation.Tagr3 _Optionalr3 = new PhysicalSharedChannelAllocation.Tagr3();
					_Optionalr3.Decode(frame, cursor, context);
					Optionalr3 = _Optionalr3;
					break; 
				} 
				case 1 :
				{ 
					PhysicalSharedChannelAllocation.Taglater_than_r3 _Optionallater_than_r3 = new PhysicalSharedChannelAllocation.Taglater_than_r3();
					_Optionallater_than_r3.Decode(frame, cursor, context);
					Optionallater_than_r3 = _Optionallater_than_r3;
					break; 
				} 
				default: break;
			}
		}
		
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagr3
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }
			
			public IePhysicalSharedChannelAllocation_r3_IEs physicalSharedChannelAllocation_r3 { get; internal set; }
			
			public PhysicalSharedChannelAllocation.Tagr3.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				IeAsn1OptionalBitmap _BitmapOfOptionalFlagsr3 = new IeAsn1OptionalBitmap();

				_BitmapOfOptionalFlagsr3.Decode(frame, cursor, context, 1);

				BitmapOfOptionalFlagsr3 = _BitmapOfOptionalFlagsr3;

				IePhysicalSharedChannelAllocation_r3_IEs _physicalSharedChannelAllocation_r3 = new IePhysicalSharedChannelAllocation_r3_IEs();

				_physicalSharedChannelAllocation_r3.Decode(frame, cursor, context);

				physicalSharedChannelAllocation_r3 = _physicalSharedChannelAllocation_r3;

				if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
				{

					PhysicalSharedChannelAllocation.Tagr3.TaglaterNonCriticalExtensions _OptionallaterNonCriticalExtensions = new PhysicalSharedChannelAllocation.Tagr3.TaglaterNonCriticalExtensions();
					
					_OptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
					
					OptionallaterNonCriticalExtensions = _OptionallaterNonCriticalExtensions;
				}
			}
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TaglaterNonCriticalExtensions
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
				
				public IeAsn1PerDynamicBitString OptionalphysicalSharedChannelAllocation_r3_add_ext { get; internal set; }
				
				public PhysicalSharedChannelAllocation.Tagr3.TaglaterNonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					
					IeAsn1OptionalBitmap _BitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();

					_BitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);

					BitmapOfOptionalFlagslaterNonCriticalExtensions = _BitmapOfOptionalFlagslaterNonCriticalExtensions;

					if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{

						IeAsn1PerDynamicBitString _physicalSharedChannelAllocation_r3_add_ext = new IeAsn1PerDynamicBitString();
						
						_physicalSharedChannelAllocation_r3_add_ext.Decode(frame, cursor, context);
						
						OptionalphysicalSharedChannelAllocation_r3_add_ext = _physicalSharedChannelAllocation_r3_add_ext;
					}

					if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
					{

						PhysicalSharedChannelAllocation.Tagr3.TaglaterNonCriticalExtensions.TagnonCriticalExtensions _OptionalnonCriticalExtensions = new PhysicalSharedChannelAllocation.Tagr3.TaglaterNonCriticalExtensions.TagnonCriticalExtensions();
						
						_OptionalnonCriticalExtensions.Decode(frame, cursor, context);
						
						OptionalnonCriticalExtensions = _OptionalnonCriticalExtensions;
					}
				}
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagnonCriticalExtensions
				{
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						
					}
				}
			}
		}
		
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Taglater_than_r3
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagslater_than_r3 { get; internal set; }
			
			public IeDSCH_RNTI Optionaldsch_RNTI { get; internal set; }
			
			public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
			
			public byte _choice_4 { get; internal set; }
			
			public PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4 Optionalr4 { get; internal set; }
			
			public PhysicalSharedChannelAllocation.Taglater_than_r3.TagcriticalExtensions OptionalcriticalExtensions { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				
				IeAsn1OptionalBitmap _BitmapOfOptionalFlagslater_than_r3 = new IeAsn1OptionalBitmap();

				_BitmapOfOptionalFlagslater_than_r3.Decode(frame, cursor, context, 1);

				BitmapOfOptionalFlagslater_than_r3 = _BitmapOfOptionalFlagslater_than_r3;

				if (BitmapOfOptionalFlagslater_than_r3.BitFlagIsValidAndEnabled(0))
				{

					IeDSCH_RNTI _dsch_RNTI = new IeDSCH_RNTI();
					
					_dsch_RNTI.Decode(frame, cursor, context);
					
					Optionaldsch_RNTI = _dsch_RNTI;
				}

				IeRRC_TransactionIdentifier _rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();

				_rrc_TransactionIdentifier.Decode(frame, cursor, context);

				rrc_TransactionIdentifier = _rrc_TransactionIdentifier;

				_choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				
				switch(_choice_4)
				{
					case 0 :
					{ 
						PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4 _Optionalr4 = new PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4();
						_Optionalr4.Decode(frame, cursor, context);
						Optionalr4 = _Optionalr4;
						break; 
					} 
					case 1 :
					{ 
						PhysicalSharedChannelAllocation.Taglater_than_r3.TagcriticalExtensions _OptionalcriticalExtensions = new PhysicalSharedChannelAllocation.Taglater_than_r3.TagcriticalExtensions();
						_OptionalcriticalExtensions.Decode(frame, cursor, context);
						OptionalcriticalExtensions = _OptionalcriticalExtensions;
						break; 
					} 
					default: break;
				}
			}
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagr4
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4 { get; internal set; }
				
				public IePhysicalSharedChannelAllocation_r4_IEs physicalSharedChannelAllocation_r4 { get; internal set; }
				
				public PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions { get; internal set; }
				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					
					IeAsn1OptionalBitmap _BitmapOfOptionalFlagsr4 = new IeAsn1OptionalBitmap();

					_BitmapOfOptionalFlagsr4.Decode(frame, cursor, context, 1);

					BitmapOfOptionalFlagsr4 = _BitmapOfOptionalFlagsr4;

					IePhysicalSharedChannelAllocation_r4_IEs _physicalSharedChannelAllocation_r4 = new IePhysicalSharedChannelAllocation_r4_IEs();

					_physicalSharedChannelAllocation_r4.Decode(frame, cursor, context);

					physicalSharedChannelAllocation_r4 = _physicalSharedChannelAllocation_r4;

					if (BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0))
					{

						PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions _Optionalv4d0NonCriticalExtensions = new PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions();
						
						_Optionalv4d0NonCriticalExtensions.Decode(frame, cursor, context);
						
						Optionalv4d0NonCriticalExtensions = _Optionalv4d0NonCriticalExtensions;
					}
				}
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagv4d0NonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions { get; internal set; }
					
					public IeAsn1PerDynamicBitString OptionalphysicalSharedChannelAllocation_r4_add_ext { get; internal set; }
					
					public PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }
					
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						
						IeAsn1OptionalBitmap _BitmapOfOptionalFlagsv4d0NonCriticalExtensions = new IeAsn1OptionalBitmap();

						_BitmapOfOptionalFlagsv4d0NonCriticalExtensions.Decode(frame, cursor, context, 2);

						BitmapOfOptionalFlagsv4d0NonCriticalExtensions = _BitmapOfOptionalFlagsv4d0NonCriticalExtensions;

						if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{

							IeAsn1PerDynamicBitString _physicalSharedChannelAllocation_r4_add_ext = new IeAsn1PerDynamicBitString();
							
							_physicalSharedChannelAllocation_r4_add_ext.Decode(frame, cursor, context);
							
							OptionalphysicalSharedChannelAllocation_r4_add_ext = _physicalSharedChannelAllocation_r4_add_ext;
						}

						if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
						{

							PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions _Optionalv690NonCriticalExtensions = new PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions();
							
							_Optionalv690NonCriticalExtensions.Decode(frame, cursor, context);
							
							Optionalv690NonCriticalExtensions = _Optionalv690NonCriticalExtensions;
						}
					}
					[Serializable()]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class Tagv690NonCriticalExtensions
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
						
						public IePhysicalSharedChannelAllocation_v690ext_IEs physicalSharedChannelAllocation_v690ext { get; internal set; }
						
						public PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }
						
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							
							IeAsn1OptionalBitmap _BitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();

							_BitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);

							BitmapOfOptionalFlagsv690NonCriticalExtensions = _BitmapOfOptionalFlagsv690NonCriticalExtensions;

							IePhysicalSharedChannelAllocation_v690ext_IEs _physicalSharedChannelAllocation_v690ext = new IePhysicalSharedChannelAllocation_v690ext_IEs();

							_physicalSharedChannelAllocation_v690ext.Decode(frame, cursor, context);

							physicalSharedChannelAllocation_v690ext = _physicalSharedChannelAllocation_v690ext;

							if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{

								PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions _Optionalv770NonCriticalExtensions = new PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions();
								
								_Optionalv770NonCriticalExtensions.Decode(frame, cursor, context);
								
								Optionalv770NonCriticalExtensions = _Optionalv770NonCriticalExtensions;
							}
						}
						[Serializable()]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class Tagv770NonCriticalExtensions
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }
							
							public IePhysicalSharedChannelAllocation_v770ext_IEs physicalSharedChannelAllocation_v770ext { get; internal set; }
							
							public PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; }
							
							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								
								IeAsn1OptionalBitmap _BitmapOfOptionalFlagsv770NonCriticalExtensions = new IeAsn1OptionalBitmap();

								_BitmapOfOptionalFlagsv770NonCriticalExtensions.Decode(frame, cursor, context, 1);

								BitmapOfOptionalFlagsv770NonCriticalExtensions = _BitmapOfOptionalFlagsv770NonCriticalExtensions;

								IePhysicalSharedChannelAllocation_v770ext_IEs _physicalSharedChannelAllocation_v770ext = new IePhysicalSharedChannelAllocation_v770ext_IEs();

								_physicalSharedChannelAllocation_v770ext.Decode(frame, cursor, context);

								physicalSharedChannelAllocation_v770ext = _physicalSharedChannelAllocation_v770ext;

								if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{

									PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.TagnonCriticalExtensions_1 _OptionalnonCriticalExtensions_1 = new PhysicalSharedChannelAllocation.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.TagnonCriticalExtensions_1();
									
									_OptionalnonCriticalExtensions_1.Decode(frame, cursor, context);
									
									OptionalnonCriticalExtensions_1 = _OptionalnonCriticalExtensions_1;
								}
							}
							[Serializable()]
							[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class TagnonCriticalExtensions_1
							{
								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									
								}
							}
						}
					}
				}
			}
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagcriticalExtensions
			{
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					
				}
			}
		}
	}
}
