using System;
using System.Text;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[ParentMessage(18, typeof(WcdmaRrcDcchDownlinkMessage))]
	[Message((MessageIdentity)4370)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[System.ComponentModel.DisplayName("Transport Channel Reconfiguration (DL-DCCH)")]
	public class TransportChannelReconfiguration : WcdmaRrcDcchDownlinkMessage
	{
		
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TransportChannelReconfiguration));
		}
		
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new TransportChannelReconfiguration(identity, data);
		}
		
		protected TransportChannelReconfiguration(MessageIdentity identity, Frame data)
		: 
				base(identity, data)
		{
		}

		public byte _choice_2 { get; internal set; }
		[System.Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagr3
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; } 
			public IeTransportChannelReconfiguration_r3_IEs transportChannelReconfiguration_r3{ get; internal set; }

			[System.Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagv3a0NonCriticalExtensions
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; } 
				public IeTransportChannelReconfiguration_v3a0ext transportChannelReconfiguration_v3a0ext{ get; internal set; }

				[System.Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TaglaterNonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; } 
					public IeAsn1PerDynamicBitString OptionaltransportChannelReconfiguration_r3_add_ext { get; internal set; } 

					[System.Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class Tagv4b0NonCriticalExtensions
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; } 
						public IeTransportChannelReconfiguration_v4b0ext_IEs transportChannelReconfiguration_v4b0ext{ get; internal set; }

						[System.Serializable]
						[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class Tagv590NonCriticalExtensions
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; } 
							public IeTransportChannelReconfiguration_v590ext_IEs transportChannelReconfiguration_v590ext{ get; internal set; }

							[System.Serializable]
							[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class Tagv690NonCriticalExtensions
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; } 
								public IeTransportChannelReconfiguration_v690ext_IEs transportChannelReconfiguration_v690ext{ get; internal set; }

								[System.Serializable]
								[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								public class Tagv770NonCriticalExtensions
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; } 
									public IeTransportChannelReconfiguration_v770ext_IEs transportChannelReconfiguration_v770ext{ get; internal set; }

									[System.Serializable]
									[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									public class TagnonCriticalExtensions
									{
										
										
										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
										}
									}
									
									public TagnonCriticalExtensions OptionalnonCriticalExtensions{get; internal set;}

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										IeAsn1OptionalBitmap bitmapOfOptionalFlagsv770NonCriticalExtensions = new IeAsn1OptionalBitmap();
										bitmapOfOptionalFlagsv770NonCriticalExtensions.Decode(frame, cursor, context, 1);
										BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmapOfOptionalFlagsv770NonCriticalExtensions;

										IeTransportChannelReconfiguration_v770ext_IEs transportChannelReconfiguration_v770ext = new IeTransportChannelReconfiguration_v770ext_IEs();
										transportChannelReconfiguration_v770ext.Decode(frame, cursor, context);
										this.transportChannelReconfiguration_v770ext = transportChannelReconfiguration_v770ext;

										if(BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											TagnonCriticalExtensions optionalnonCriticalExtensions = new TagnonCriticalExtensions();
											optionalnonCriticalExtensions.Decode(frame, cursor, context);
											OptionalnonCriticalExtensions = optionalnonCriticalExtensions;
										}
									}
								}
								
								public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions{get; internal set;}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									IeAsn1OptionalBitmap bitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
									bitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv690NonCriticalExtensions = bitmapOfOptionalFlagsv690NonCriticalExtensions;

									IeTransportChannelReconfiguration_v690ext_IEs transportChannelReconfiguration_v690ext = new IeTransportChannelReconfiguration_v690ext_IEs();
									transportChannelReconfiguration_v690ext.Decode(frame, cursor, context);
									this.transportChannelReconfiguration_v690ext = transportChannelReconfiguration_v690ext;

									if(BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
									{
										Tagv770NonCriticalExtensions optionalv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
										optionalv770NonCriticalExtensions.Decode(frame, cursor, context);
										Optionalv770NonCriticalExtensions = optionalv770NonCriticalExtensions;
									}
								}
							}
							
							public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions{get; internal set;}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1OptionalBitmap bitmapOfOptionalFlagsv590NonCriticalExtensions = new IeAsn1OptionalBitmap();
								bitmapOfOptionalFlagsv590NonCriticalExtensions.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv590NonCriticalExtensions = bitmapOfOptionalFlagsv590NonCriticalExtensions;

								IeTransportChannelReconfiguration_v590ext_IEs transportChannelReconfiguration_v590ext = new IeTransportChannelReconfiguration_v590ext_IEs();
								transportChannelReconfiguration_v590ext.Decode(frame, cursor, context);
								this.transportChannelReconfiguration_v590ext = transportChannelReconfiguration_v590ext;

								if(BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									Tagv690NonCriticalExtensions optionalv690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
									optionalv690NonCriticalExtensions.Decode(frame, cursor, context);
									Optionalv690NonCriticalExtensions = optionalv690NonCriticalExtensions;
								}
							}
						}
						
						public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions{get; internal set;}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1OptionalBitmap bitmapOfOptionalFlagsv4b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
							bitmapOfOptionalFlagsv4b0NonCriticalExtensions.Decode(frame, cursor, context, 1);
							BitmapOfOptionalFlagsv4b0NonCriticalExtensions = bitmapOfOptionalFlagsv4b0NonCriticalExtensions;

							IeTransportChannelReconfiguration_v4b0ext_IEs transportChannelReconfiguration_v4b0ext = new IeTransportChannelReconfiguration_v4b0ext_IEs();
							transportChannelReconfiguration_v4b0ext.Decode(frame, cursor, context);
							this.transportChannelReconfiguration_v4b0ext = transportChannelReconfiguration_v4b0ext;

							if(BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
								Tagv590NonCriticalExtensions optionalv590NonCriticalExtensions = new Tagv590NonCriticalExtensions();
								optionalv590NonCriticalExtensions.Decode(frame, cursor, context);
								Optionalv590NonCriticalExtensions = optionalv590NonCriticalExtensions;
							}
						}
					}
					
					public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions{get; internal set;}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeAsn1OptionalBitmap bitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
						bitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
						BitmapOfOptionalFlagslaterNonCriticalExtensions = bitmapOfOptionalFlagslaterNonCriticalExtensions;

						if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							IeAsn1PerDynamicBitString optionaltransportChannelReconfiguration_r3_add_ext = new IeAsn1PerDynamicBitString();
							optionaltransportChannelReconfiguration_r3_add_ext.Decode(frame, cursor, context);
							OptionaltransportChannelReconfiguration_r3_add_ext = optionaltransportChannelReconfiguration_r3_add_ext;
						}

						if(BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
						{
							Tagv4b0NonCriticalExtensions optionalv4b0NonCriticalExtensions = new Tagv4b0NonCriticalExtensions();
							optionalv4b0NonCriticalExtensions.Decode(frame, cursor, context);
							Optionalv4b0NonCriticalExtensions = optionalv4b0NonCriticalExtensions;
						}
					}
				}
				
				public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions{get; internal set;}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap bitmapOfOptionalFlagsv3a0NonCriticalExtensions = new IeAsn1OptionalBitmap();
					bitmapOfOptionalFlagsv3a0NonCriticalExtensions.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagsv3a0NonCriticalExtensions = bitmapOfOptionalFlagsv3a0NonCriticalExtensions;

					IeTransportChannelReconfiguration_v3a0ext transportChannelReconfiguration_v3a0ext = new IeTransportChannelReconfiguration_v3a0ext();
					transportChannelReconfiguration_v3a0ext.Decode(frame, cursor, context);
					this.transportChannelReconfiguration_v3a0ext = transportChannelReconfiguration_v3a0ext;

					if(BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						TaglaterNonCriticalExtensions optionallaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
						optionallaterNonCriticalExtensions.Decode(frame, cursor, context);
						OptionallaterNonCriticalExtensions = optionallaterNonCriticalExtensions;
					}
				}
			}
			
			public Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions{get; internal set;}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap bitmapOfOptionalFlagsr3 = new IeAsn1OptionalBitmap();
				bitmapOfOptionalFlagsr3.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagsr3 = bitmapOfOptionalFlagsr3;

				IeTransportChannelReconfiguration_r3_IEs transportChannelReconfiguration_r3 = new IeTransportChannelReconfiguration_r3_IEs();
				transportChannelReconfiguration_r3.Decode(frame, cursor, context);
				this.transportChannelReconfiguration_r3 = transportChannelReconfiguration_r3;

				if(BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
				{
					Tagv3a0NonCriticalExtensions optionalv3a0NonCriticalExtensions = new Tagv3a0NonCriticalExtensions();
					optionalv3a0NonCriticalExtensions.Decode(frame, cursor, context);
					Optionalv3a0NonCriticalExtensions = optionalv3a0NonCriticalExtensions;
				}
			}
		}
		
		public Tagr3 Optionalr3{get; internal set;}
		[System.Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Taglater_than_r3
		{
			public IeRRC_TransactionIdentifier rrc_TransactionIdentifier{ get; internal set; }
			public byte _choice_4 { get; internal set; }
			[System.Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagr4
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4 { get; internal set; } 
				public IeTransportChannelReconfiguration_r4_IEs transportChannelReconfiguration_r4{ get; internal set; }

				[System.Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagv4d0NonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions { get; internal set; } 
					public IeAsn1PerDynamicBitString OptionaltransportChannelReconfiguration_r4_add_ext { get; internal set; } 

					[System.Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class Tagv590NonCriticalExtensions_1
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; } 
						public IeTransportChannelReconfiguration_v590ext_IEs transportChannelReconfiguration_v590ext{ get; internal set; }

						[System.Serializable]
						[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class Tagv690NonCriticalExtensions_1
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; } 
							public IeTransportChannelReconfiguration_v690ext_IEs transportChannelReconfiguration_v690ext{ get; internal set; }

							[System.Serializable]
							[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class Tagv770NonCriticalExtensions_1
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; } 
								public IeTransportChannelReconfiguration_v770ext_IEs transportChannelReconfiguration_v770ext{ get; internal set; }

								[System.Serializable]
								[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								public class TagnonCriticalExtensions_1
								{
									
									
									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
									}
								}
								
								public TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1{get; internal set;}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									IeAsn1OptionalBitmap bitmapOfOptionalFlagsv770NonCriticalExtensions = new IeAsn1OptionalBitmap();
									bitmapOfOptionalFlagsv770NonCriticalExtensions.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmapOfOptionalFlagsv770NonCriticalExtensions;

									IeTransportChannelReconfiguration_v770ext_IEs transportChannelReconfiguration_v770ext = new IeTransportChannelReconfiguration_v770ext_IEs();
									transportChannelReconfiguration_v770ext.Decode(frame, cursor, context);
									this.transportChannelReconfiguration_v770ext = transportChannelReconfiguration_v770ext;

									if(BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
									{
										TagnonCriticalExtensions_1 optionalnonCriticalExtensions_1 = new TagnonCriticalExtensions_1();
										optionalnonCriticalExtensions_1.Decode(frame, cursor, context);
										OptionalnonCriticalExtensions_1 = optionalnonCriticalExtensions_1;
									}
								}
							}
							
							public Tagv770NonCriticalExtensions_1 Optionalv770NonCriticalExtensions_1{get; internal set;}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1OptionalBitmap bitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
								bitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv690NonCriticalExtensions = bitmapOfOptionalFlagsv690NonCriticalExtensions;

								IeTransportChannelReconfiguration_v690ext_IEs transportChannelReconfiguration_v690ext = new IeTransportChannelReconfiguration_v690ext_IEs();
								transportChannelReconfiguration_v690ext.Decode(frame, cursor, context);
								this.transportChannelReconfiguration_v690ext = transportChannelReconfiguration_v690ext;

								if(BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									Tagv770NonCriticalExtensions_1 optionalv770NonCriticalExtensions_1 = new Tagv770NonCriticalExtensions_1();
									optionalv770NonCriticalExtensions_1.Decode(frame, cursor, context);
									Optionalv770NonCriticalExtensions_1 = optionalv770NonCriticalExtensions_1;
								}
							}
						}
						
						public Tagv690NonCriticalExtensions_1 Optionalv690NonCriticalExtensions_1{get; internal set;}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1OptionalBitmap bitmapOfOptionalFlagsv590NonCriticalExtensions = new IeAsn1OptionalBitmap();
							bitmapOfOptionalFlagsv590NonCriticalExtensions.Decode(frame, cursor, context, 1);
							BitmapOfOptionalFlagsv590NonCriticalExtensions = bitmapOfOptionalFlagsv590NonCriticalExtensions;

							IeTransportChannelReconfiguration_v590ext_IEs transportChannelReconfiguration_v590ext = new IeTransportChannelReconfiguration_v590ext_IEs();
							transportChannelReconfiguration_v590ext.Decode(frame, cursor, context);
							this.transportChannelReconfiguration_v590ext = transportChannelReconfiguration_v590ext;

							if(BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
								Tagv690NonCriticalExtensions_1 optionalv690NonCriticalExtensions_1 = new Tagv690NonCriticalExtensions_1();
								optionalv690NonCriticalExtensions_1.Decode(frame, cursor, context);
								Optionalv690NonCriticalExtensions_1 = optionalv690NonCriticalExtensions_1;
							}
						}
					}
					
					public Tagv590NonCriticalExtensions_1 Optionalv590NonCriticalExtensions_1{get; internal set;}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeAsn1OptionalBitmap bitmapOfOptionalFlagsv4d0NonCriticalExtensions = new IeAsn1OptionalBitmap();
						bitmapOfOptionalFlagsv4d0NonCriticalExtensions.Decode(frame, cursor, context, 2);
						BitmapOfOptionalFlagsv4d0NonCriticalExtensions = bitmapOfOptionalFlagsv4d0NonCriticalExtensions;

						if(BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							IeAsn1PerDynamicBitString optionaltransportChannelReconfiguration_r4_add_ext = new IeAsn1PerDynamicBitString();
							optionaltransportChannelReconfiguration_r4_add_ext.Decode(frame, cursor, context);
							OptionaltransportChannelReconfiguration_r4_add_ext = optionaltransportChannelReconfiguration_r4_add_ext;
						}

						if(BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
						{
							Tagv590NonCriticalExtensions_1 optionalv590NonCriticalExtensions_1 = new Tagv590NonCriticalExtensions_1();
							optionalv590NonCriticalExtensions_1.Decode(frame, cursor, context);
							Optionalv590NonCriticalExtensions_1 = optionalv590NonCriticalExtensions_1;
						}
					}
				}
				
				public Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions{get; internal set;}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap bitmapOfOptionalFlagsr4 = new IeAsn1OptionalBitmap();
					bitmapOfOptionalFlagsr4.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagsr4 = bitmapOfOptionalFlagsr4;

					IeTransportChannelReconfiguration_r4_IEs transportChannelReconfiguration_r4 = new IeTransportChannelReconfiguration_r4_IEs();
					transportChannelReconfiguration_r4.Decode(frame, cursor, context);
					this.transportChannelReconfiguration_r4 = transportChannelReconfiguration_r4;

					if(BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0))
					{
						Tagv4d0NonCriticalExtensions optionalv4d0NonCriticalExtensions = new Tagv4d0NonCriticalExtensions();
						optionalv4d0NonCriticalExtensions.Decode(frame, cursor, context);
						Optionalv4d0NonCriticalExtensions = optionalv4d0NonCriticalExtensions;
					}
				}
			}
			
			public Tagr4 Optionalr4{get; internal set;}
			[System.Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagcriticalExtensions
			{
				public byte _choice_6 { get; internal set; }
				[System.Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagr5
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5 { get; internal set; } 
					public IeTransportChannelReconfiguration_r5_IEs transportChannelReconfiguration_r5{ get; internal set; }
					public IeAsn1PerDynamicBitString OptionaltransportChannelReconfiguration_r5_add_ext { get; internal set; } 

					[System.Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class Tagv690NonCriticalExtensions_2
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; } 
						public IeTransportChannelReconfiguration_v690ext_IEs transportChannelReconfiguration_v690ext{ get; internal set; }

						[System.Serializable]
						[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class Tagv770NonCriticalExtensions_2
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; } 
							public IeTransportChannelReconfiguration_v770ext_IEs transportChannelReconfiguration_v770ext{ get; internal set; }

							[System.Serializable]
							[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class TagnonCriticalExtensions_2
							{
								
								
								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
								}
							}
							
							public TagnonCriticalExtensions_2 OptionalnonCriticalExtensions_2{get; internal set;}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1OptionalBitmap bitmapOfOptionalFlagsv770NonCriticalExtensions = new IeAsn1OptionalBitmap();
								bitmapOfOptionalFlagsv770NonCriticalExtensions.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmapOfOptionalFlagsv770NonCriticalExtensions;

								IeTransportChannelReconfiguration_v770ext_IEs transportChannelReconfiguration_v770ext = new IeTransportChannelReconfiguration_v770ext_IEs();
								transportChannelReconfiguration_v770ext.Decode(frame, cursor, context);
								this.transportChannelReconfiguration_v770ext = transportChannelReconfiguration_v770ext;

								if(BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									TagnonCriticalExtensions_2 optionalnonCriticalExtensions_2 = new TagnonCriticalExtensions_2();
									optionalnonCriticalExtensions_2.Decode(frame, cursor, context);
									OptionalnonCriticalExtensions_2 = optionalnonCriticalExtensions_2;
								}
							}
						}
						
						public Tagv770NonCriticalExtensions_2 Optionalv770NonCriticalExtensions_2{get; internal set;}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1OptionalBitmap bitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
							bitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
							BitmapOfOptionalFlagsv690NonCriticalExtensions = bitmapOfOptionalFlagsv690NonCriticalExtensions;

							IeTransportChannelReconfiguration_v690ext_IEs transportChannelReconfiguration_v690ext = new IeTransportChannelReconfiguration_v690ext_IEs();
							transportChannelReconfiguration_v690ext.Decode(frame, cursor, context);
							this.transportChannelReconfiguration_v690ext = transportChannelReconfiguration_v690ext;

							if(BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
								Tagv770NonCriticalExtensions_2 optionalv770NonCriticalExtensions_2 = new Tagv770NonCriticalExtensions_2();
								optionalv770NonCriticalExtensions_2.Decode(frame, cursor, context);
								Optionalv770NonCriticalExtensions_2 = optionalv770NonCriticalExtensions_2;
							}
						}
					}
					
					public Tagv690NonCriticalExtensions_2 Optionalv690NonCriticalExtensions_2{get; internal set;}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeAsn1OptionalBitmap bitmapOfOptionalFlagsr5 = new IeAsn1OptionalBitmap();
						bitmapOfOptionalFlagsr5.Decode(frame, cursor, context, 2);
						BitmapOfOptionalFlagsr5 = bitmapOfOptionalFlagsr5;

						IeTransportChannelReconfiguration_r5_IEs transportChannelReconfiguration_r5 = new IeTransportChannelReconfiguration_r5_IEs();
						transportChannelReconfiguration_r5.Decode(frame, cursor, context);
						this.transportChannelReconfiguration_r5 = transportChannelReconfiguration_r5;

						if(BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(0))
						{
							IeAsn1PerDynamicBitString optionaltransportChannelReconfiguration_r5_add_ext = new IeAsn1PerDynamicBitString();
							optionaltransportChannelReconfiguration_r5_add_ext.Decode(frame, cursor, context);
							OptionaltransportChannelReconfiguration_r5_add_ext = optionaltransportChannelReconfiguration_r5_add_ext;
						}

						if(BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(1))
						{
							Tagv690NonCriticalExtensions_2 optionalv690NonCriticalExtensions_2 = new Tagv690NonCriticalExtensions_2();
							optionalv690NonCriticalExtensions_2.Decode(frame, cursor, context);
							Optionalv690NonCriticalExtensions_2 = optionalv690NonCriticalExtensions_2;
						}
					}
				}
				
				public Tagr5 Optionalr5{get; internal set;}
				[System.Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagcriticalExtensions_1
				{
					public byte _choice_8 { get; internal set; }
					[System.Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class Tagr6
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr6 { get; internal set; } 
						public IeTransportChannelReconfiguration_r6_IEs transportChannelReconfiguration_r6{ get; internal set; }
						public IeAsn1PerDynamicBitString OptionaltransportChannelReconfiguration_r6_add_ext { get; internal set; } 

						[System.Serializable]
						[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class Tagv6b0NonCriticalExtensions
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; } 
							public IeTransportChannelReconfiguration_v6b0ext_IEs transportChannelReconfiguration_v6b0ext{ get; internal set; }

							[System.Serializable]
							[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class Tagv770NonCriticalExtensions_3
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; } 
								public IeTransportChannelReconfiguration_v770ext_IEs transportChannelReconfiguration_v770ext{ get; internal set; }

								[System.Serializable]
								[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								public class TagnonCriticalExtensions_3
								{
									
									
									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
									}
								}
								
								public TagnonCriticalExtensions_3 OptionalnonCriticalExtensions_3{get; internal set;}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									IeAsn1OptionalBitmap bitmapOfOptionalFlagsv770NonCriticalExtensions = new IeAsn1OptionalBitmap();
									bitmapOfOptionalFlagsv770NonCriticalExtensions.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmapOfOptionalFlagsv770NonCriticalExtensions;

									IeTransportChannelReconfiguration_v770ext_IEs transportChannelReconfiguration_v770ext = new IeTransportChannelReconfiguration_v770ext_IEs();
									transportChannelReconfiguration_v770ext.Decode(frame, cursor, context);
									this.transportChannelReconfiguration_v770ext = transportChannelReconfiguration_v770ext;

									if(BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
									{
										TagnonCriticalExtensions_3 optionalnonCriticalExtensions_3 = new TagnonCriticalExtensions_3();
										optionalnonCriticalExtensions_3.Decode(frame, cursor, context);
										OptionalnonCriticalExtensions_3 = optionalnonCriticalExtensions_3;
									}
								}
							}
							
							public Tagv770NonCriticalExtensions_3 Optionalv770NonCriticalExtensions_3{get; internal set;}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1OptionalBitmap bitmapOfOptionalFlagsv6b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
								bitmapOfOptionalFlagsv6b0NonCriticalExtensions.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv6b0NonCriticalExtensions = bitmapOfOptionalFlagsv6b0NonCriticalExtensions;

								IeTransportChannelReconfiguration_v6b0ext_IEs transportChannelReconfiguration_v6b0ext = new IeTransportChannelReconfiguration_v6b0ext_IEs();
								transportChannelReconfiguration_v6b0ext.Decode(frame, cursor, context);
								this.transportChannelReconfiguration_v6b0ext = transportChannelReconfiguration_v6b0ext;

								if(BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									Tagv770NonCriticalExtensions_3 optionalv770NonCriticalExtensions_3 = new Tagv770NonCriticalExtensions_3();
									optionalv770NonCriticalExtensions_3.Decode(frame, cursor, context);
									Optionalv770NonCriticalExtensions_3 = optionalv770NonCriticalExtensions_3;
								}
							}
						}
						
						public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions{get; internal set;}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1OptionalBitmap bitmapOfOptionalFlagsr6 = new IeAsn1OptionalBitmap();
							bitmapOfOptionalFlagsr6.Decode(frame, cursor, context, 2);
							BitmapOfOptionalFlagsr6 = bitmapOfOptionalFlagsr6;

							IeTransportChannelReconfiguration_r6_IEs transportChannelReconfiguration_r6 = new IeTransportChannelReconfiguration_r6_IEs();
							transportChannelReconfiguration_r6.Decode(frame, cursor, context);
							this.transportChannelReconfiguration_r6 = transportChannelReconfiguration_r6;

							if(BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(0))
							{
								IeAsn1PerDynamicBitString optionaltransportChannelReconfiguration_r6_add_ext = new IeAsn1PerDynamicBitString();
								optionaltransportChannelReconfiguration_r6_add_ext.Decode(frame, cursor, context);
								OptionaltransportChannelReconfiguration_r6_add_ext = optionaltransportChannelReconfiguration_r6_add_ext;
							}

							if(BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(1))
							{
								Tagv6b0NonCriticalExtensions optionalv6b0NonCriticalExtensions = new Tagv6b0NonCriticalExtensions();
								optionalv6b0NonCriticalExtensions.Decode(frame, cursor, context);
								Optionalv6b0NonCriticalExtensions = optionalv6b0NonCriticalExtensions;
							}
						}
					}
					
					public Tagr6 Optionalr6{get; internal set;}
					[System.Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TagcriticalExtensions_2
					{
						public byte _choice_10 { get; internal set; }
						[System.Serializable]
						[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class Tagr7
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7 { get; internal set; } 
							public IeTransportChannelReconfiguration_r7_IEs transportChannelReconfiguration_r7{ get; internal set; }
							public IeAsn1PerDynamicBitString OptionaltransportChannelReconfiguration_r7_add_ext { get; internal set; } 

							[System.Serializable]
							[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class Tagv780NonCriticalExtensions
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv780NonCriticalExtensions { get; internal set; } 
								public IeTransportChannelReconfiguration_v780ext_IEs transportChannelReconfiguration_v780ext{ get; internal set; }

								[System.Serializable]
								[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								public class Tagv7d0NonCriticalExtensions
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions { get; internal set; } 
									public IeTransportChannelReconfiguration_v7d0ext_IEs transportChannelReconfiguration_v7d0ext{ get; internal set; }

									[System.Serializable]
									[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									public class Tagv7f0NonCriticalExtensions
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions { get; internal set; } 
										public IeTransportChannelReconfiguration_v7f0ext_IEs transportChannelReconfiguration_v7f0ext{ get; internal set; }

										[System.Serializable]
										[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										public class Tagv7g0NonCriticalExtensions
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions { get; internal set; } 
											public IeTransportChannelReconfiguration_v7g0ext_IEs transportChannelReconfiguration_v7g0ext{ get; internal set; }

											[System.Serializable]
											[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											public class TagnonCriticalExtensions_4
											{
												
												
												public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
												{
												}
											}
											
											public TagnonCriticalExtensions_4 OptionalnonCriticalExtensions_4{get; internal set;}

											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
												IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7g0NonCriticalExtensions = new IeAsn1OptionalBitmap();
												bitmapOfOptionalFlagsv7g0NonCriticalExtensions.Decode(frame, cursor, context, 1);
												BitmapOfOptionalFlagsv7g0NonCriticalExtensions = bitmapOfOptionalFlagsv7g0NonCriticalExtensions;

												IeTransportChannelReconfiguration_v7g0ext_IEs transportChannelReconfiguration_v7g0ext = new IeTransportChannelReconfiguration_v7g0ext_IEs();
												transportChannelReconfiguration_v7g0ext.Decode(frame, cursor, context);
												this.transportChannelReconfiguration_v7g0ext = transportChannelReconfiguration_v7g0ext;

												if(BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
												{
													TagnonCriticalExtensions_4 optionalnonCriticalExtensions_4 = new TagnonCriticalExtensions_4();
													optionalnonCriticalExtensions_4.Decode(frame, cursor, context);
													OptionalnonCriticalExtensions_4 = optionalnonCriticalExtensions_4;
												}
											}
										}
										
										public Tagv7g0NonCriticalExtensions Optionalv7g0NonCriticalExtensions{get; internal set;}

										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7f0NonCriticalExtensions = new IeAsn1OptionalBitmap();
											bitmapOfOptionalFlagsv7f0NonCriticalExtensions.Decode(frame, cursor, context, 1);
											BitmapOfOptionalFlagsv7f0NonCriticalExtensions = bitmapOfOptionalFlagsv7f0NonCriticalExtensions;

											IeTransportChannelReconfiguration_v7f0ext_IEs transportChannelReconfiguration_v7f0ext = new IeTransportChannelReconfiguration_v7f0ext_IEs();
											transportChannelReconfiguration_v7f0ext.Decode(frame, cursor, context);
											this.transportChannelReconfiguration_v7f0ext = transportChannelReconfiguration_v7f0ext;

											if(BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
											{
												Tagv7g0NonCriticalExtensions optionalv7g0NonCriticalExtensions = new Tagv7g0NonCriticalExtensions();
												optionalv7g0NonCriticalExtensions.Decode(frame, cursor, context);
												Optionalv7g0NonCriticalExtensions = optionalv7g0NonCriticalExtensions;
											}
										}
									}
									
									public Tagv7f0NonCriticalExtensions Optionalv7f0NonCriticalExtensions{get; internal set;}

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7d0NonCriticalExtensions = new IeAsn1OptionalBitmap();
										bitmapOfOptionalFlagsv7d0NonCriticalExtensions.Decode(frame, cursor, context, 1);
										BitmapOfOptionalFlagsv7d0NonCriticalExtensions = bitmapOfOptionalFlagsv7d0NonCriticalExtensions;

										IeTransportChannelReconfiguration_v7d0ext_IEs transportChannelReconfiguration_v7d0ext = new IeTransportChannelReconfiguration_v7d0ext_IEs();
										transportChannelReconfiguration_v7d0ext.Decode(frame, cursor, context);
										this.transportChannelReconfiguration_v7d0ext = transportChannelReconfiguration_v7d0ext;

										if(BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											Tagv7f0NonCriticalExtensions optionalv7f0NonCriticalExtensions = new Tagv7f0NonCriticalExtensions();
											optionalv7f0NonCriticalExtensions.Decode(frame, cursor, context);
											Optionalv7f0NonCriticalExtensions = optionalv7f0NonCriticalExtensions;
										}
									}
								}
								
								public Tagv7d0NonCriticalExtensions Optionalv7d0NonCriticalExtensions{get; internal set;}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									IeAsn1OptionalBitmap bitmapOfOptionalFlagsv780NonCriticalExtensions = new IeAsn1OptionalBitmap();
									bitmapOfOptionalFlagsv780NonCriticalExtensions.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv780NonCriticalExtensions = bitmapOfOptionalFlagsv780NonCriticalExtensions;

									IeTransportChannelReconfiguration_v780ext_IEs transportChannelReconfiguration_v780ext = new IeTransportChannelReconfiguration_v780ext_IEs();
									transportChannelReconfiguration_v780ext.Decode(frame, cursor, context);
									this.transportChannelReconfiguration_v780ext = transportChannelReconfiguration_v780ext;

									if(BitmapOfOptionalFlagsv780NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
									{
										Tagv7d0NonCriticalExtensions optionalv7d0NonCriticalExtensions = new Tagv7d0NonCriticalExtensions();
										optionalv7d0NonCriticalExtensions.Decode(frame, cursor, context);
										Optionalv7d0NonCriticalExtensions = optionalv7d0NonCriticalExtensions;
									}
								}
							}
							
							public Tagv780NonCriticalExtensions Optionalv780NonCriticalExtensions{get; internal set;}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1OptionalBitmap bitmapOfOptionalFlagsr7 = new IeAsn1OptionalBitmap();
								bitmapOfOptionalFlagsr7.Decode(frame, cursor, context, 2);
								BitmapOfOptionalFlagsr7 = bitmapOfOptionalFlagsr7;

								IeTransportChannelReconfiguration_r7_IEs transportChannelReconfiguration_r7 = new IeTransportChannelReconfiguration_r7_IEs();
								transportChannelReconfiguration_r7.Decode(frame, cursor, context);
								this.transportChannelReconfiguration_r7 = transportChannelReconfiguration_r7;

								if(BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(0))
								{
									IeAsn1PerDynamicBitString optionaltransportChannelReconfiguration_r7_add_ext = new IeAsn1PerDynamicBitString();
									optionaltransportChannelReconfiguration_r7_add_ext.Decode(frame, cursor, context);
									OptionaltransportChannelReconfiguration_r7_add_ext = optionaltransportChannelReconfiguration_r7_add_ext;
								}

								if(BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(1))
								{
									Tagv780NonCriticalExtensions optionalv780NonCriticalExtensions = new Tagv780NonCriticalExtensions();
									optionalv780NonCriticalExtensions.Decode(frame, cursor, context);
									Optionalv780NonCriticalExtensions = optionalv780NonCriticalExtensions;
								}
							}
						}
						
						public Tagr7 Optionalr7{get; internal set;}
						[System.Serializable]
						[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class TagcriticalExtensions_3
						{
							public byte _choice_12 { get; internal set; }
							[System.Serializable]
							[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class Tagr8
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr8 { get; internal set; } 
								public IeTransportChannelReconfiguration_r8_IEs transportChannelReconfiguration_r8{ get; internal set; }
								public IeAsn1PerDynamicBitString OptionaltransportChannelReconfiguration_r8_add_ext { get; internal set; } 

								[System.Serializable]
								[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								public class Tagv7d0NonCriticalExtensions_1
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions { get; internal set; } 
									public IeTransportChannelReconfiguration_v7d0ext_IEs transportChannelReconfiguration_v7d0ext{ get; internal set; }

									[System.Serializable]
									[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									public class Tagv7f0NonCriticalExtensions_1
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions { get; internal set; } 
										public IeTransportChannelReconfiguration_v7f0ext_IEs transportChannelReconfiguration_v7f0ext{ get; internal set; }

										[System.Serializable]
										[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										public class Tagv890NonCriticalExtensions
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NonCriticalExtensions { get; internal set; } 
											public IeTransportChannelReconfiguration_v890ext_IEs transportChannelReconfiguration_v890ext{ get; internal set; }

											[System.Serializable]
											[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											public class Tagv7g0NonCriticalExtensions_1
											{
												public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions { get; internal set; } 
												public IeTransportChannelReconfiguration_v7g0ext_IEs transportChannelReconfiguration_v7g0ext{ get; internal set; }

												[System.Serializable]
												[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
												public class Tagv8a0NonCriticalExtensions
												{
													public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8a0NonCriticalExtensions { get; internal set; } 
													public IeTransportChannelReconfiguration_v8a0ext_IEs transportChannelReconfiguration_v8a0ext{ get; internal set; }

													[System.Serializable]
													[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
													public class TagnonCriticalExtensions_5
													{
														
														
														public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
														{
														}
													}
													
													public TagnonCriticalExtensions_5 OptionalnonCriticalExtensions_5{get; internal set;}

													public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
													{
														IeAsn1OptionalBitmap bitmapOfOptionalFlagsv8a0NonCriticalExtensions = new IeAsn1OptionalBitmap();
														bitmapOfOptionalFlagsv8a0NonCriticalExtensions.Decode(frame, cursor, context, 1);
														BitmapOfOptionalFlagsv8a0NonCriticalExtensions = bitmapOfOptionalFlagsv8a0NonCriticalExtensions;

														IeTransportChannelReconfiguration_v8a0ext_IEs transportChannelReconfiguration_v8a0ext = new IeTransportChannelReconfiguration_v8a0ext_IEs();
														transportChannelReconfiguration_v8a0ext.Decode(frame, cursor, context);
														this.transportChannelReconfiguration_v8a0ext = transportChannelReconfiguration_v8a0ext;

														if(BitmapOfOptionalFlagsv8a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
														{
															TagnonCriticalExtensions_5 optionalnonCriticalExtensions_5 = new TagnonCriticalExtensions_5();
															optionalnonCriticalExtensions_5.Decode(frame, cursor, context);
															OptionalnonCriticalExtensions_5 = optionalnonCriticalExtensions_5;
														}
													}
												}
												
												public Tagv8a0NonCriticalExtensions Optionalv8a0NonCriticalExtensions{get; internal set;}

												public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
												{
													IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7g0NonCriticalExtensions = new IeAsn1OptionalBitmap();
													bitmapOfOptionalFlagsv7g0NonCriticalExtensions.Decode(frame, cursor, context, 1);
													BitmapOfOptionalFlagsv7g0NonCriticalExtensions = bitmapOfOptionalFlagsv7g0NonCriticalExtensions;

													IeTransportChannelReconfiguration_v7g0ext_IEs transportChannelReconfiguration_v7g0ext = new IeTransportChannelReconfiguration_v7g0ext_IEs();
													transportChannelReconfiguration_v7g0ext.Decode(frame, cursor, context);
													this.transportChannelReconfiguration_v7g0ext = transportChannelReconfiguration_v7g0ext;

													if(BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
													{
														Tagv8a0NonCriticalExtensions optionalv8a0NonCriticalExtensions = new Tagv8a0NonCriticalExtensions();
														optionalv8a0NonCriticalExtensions.Decode(frame, cursor, context);
														Optionalv8a0NonCriticalExtensions = optionalv8a0NonCriticalExtensions;
													}
												}
											}
											
											public Tagv7g0NonCriticalExtensions_1 Optionalv7g0NonCriticalExtensions_1{get; internal set;}

											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
												IeAsn1OptionalBitmap bitmapOfOptionalFlagsv890NonCriticalExtensions = new IeAsn1OptionalBitmap();
												bitmapOfOptionalFlagsv890NonCriticalExtensions.Decode(frame, cursor, context, 1);
												BitmapOfOptionalFlagsv890NonCriticalExtensions = bitmapOfOptionalFlagsv890NonCriticalExtensions;

												IeTransportChannelReconfiguration_v890ext_IEs transportChannelReconfiguration_v890ext = new IeTransportChannelReconfiguration_v890ext_IEs();
												transportChannelReconfiguration_v890ext.Decode(frame, cursor, context);
												this.transportChannelReconfiguration_v890ext = transportChannelReconfiguration_v890ext;

												if(BitmapOfOptionalFlagsv890NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
												{
													Tagv7g0NonCriticalExtensions_1 optionalv7g0NonCriticalExtensions_1 = new Tagv7g0NonCriticalExtensions_1();
													optionalv7g0NonCriticalExtensions_1.Decode(frame, cursor, context);
													Optionalv7g0NonCriticalExtensions_1 = optionalv7g0NonCriticalExtensions_1;
												}
											}
										}
										
										public Tagv890NonCriticalExtensions Optionalv890NonCriticalExtensions{get; internal set;}

										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7f0NonCriticalExtensions = new IeAsn1OptionalBitmap();
											bitmapOfOptionalFlagsv7f0NonCriticalExtensions.Decode(frame, cursor, context, 1);
											BitmapOfOptionalFlagsv7f0NonCriticalExtensions = bitmapOfOptionalFlagsv7f0NonCriticalExtensions;

											IeTransportChannelReconfiguration_v7f0ext_IEs transportChannelReconfiguration_v7f0ext = new IeTransportChannelReconfiguration_v7f0ext_IEs();
											transportChannelReconfiguration_v7f0ext.Decode(frame, cursor, context);
											this.transportChannelReconfiguration_v7f0ext = transportChannelReconfiguration_v7f0ext;

											if(BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
											{
												Tagv890NonCriticalExtensions optionalv890NonCriticalExtensions = new Tagv890NonCriticalExtensions();
												optionalv890NonCriticalExtensions.Decode(frame, cursor, context);
												Optionalv890NonCriticalExtensions = optionalv890NonCriticalExtensions;
											}
										}
									}
									
									public Tagv7f0NonCriticalExtensions_1 Optionalv7f0NonCriticalExtensions_1{get; internal set;}

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										IeAsn1OptionalBitmap bitmapOfOptionalFlagsv7d0NonCriticalExtensions = new IeAsn1OptionalBitmap();
										bitmapOfOptionalFlagsv7d0NonCriticalExtensions.Decode(frame, cursor, context, 1);
										BitmapOfOptionalFlagsv7d0NonCriticalExtensions = bitmapOfOptionalFlagsv7d0NonCriticalExtensions;

										IeTransportChannelReconfiguration_v7d0ext_IEs transportChannelReconfiguration_v7d0ext = new IeTransportChannelReconfiguration_v7d0ext_IEs();
										transportChannelReconfiguration_v7d0ext.Decode(frame, cursor, context);
										this.transportChannelReconfiguration_v7d0ext = transportChannelReconfiguration_v7d0ext;

										if(BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											Tagv7f0NonCriticalExtensions_1 optionalv7f0NonCriticalExtensions_1 = new Tagv7f0NonCriticalExtensions_1();
											optionalv7f0NonCriticalExtensions_1.Decode(frame, cursor, context);
											Optionalv7f0NonCriticalExtensions_1 = optionalv7f0NonCriticalExtensions_1;
										}
									}
								}
								
								public Tagv7d0NonCriticalExtensions_1 Optionalv7d0NonCriticalExtensions_1{get; internal set;}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									IeAsn1OptionalBitmap bitmapOfOptionalFlagsr8 = new IeAsn1OptionalBitmap();
									bitmapOfOptionalFlagsr8.Decode(frame, cursor, context, 2);
									BitmapOfOptionalFlagsr8 = bitmapOfOptionalFlagsr8;

									IeTransportChannelReconfiguration_r8_IEs transportChannelReconfiguration_r8 = new IeTransportChannelReconfiguration_r8_IEs();
									transportChannelReconfiguration_r8.Decode(frame, cursor, context);
									this.transportChannelReconfiguration_r8 = transportChannelReconfiguration_r8;

									if(BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(0))
									{
										IeAsn1PerDynamicBitString optionaltransportChannelReconfiguration_r8_add_ext = new IeAsn1PerDynamicBitString();
										optionaltransportChannelReconfiguration_r8_add_ext.Decode(frame, cursor, context);
										OptionaltransportChannelReconfiguration_r8_add_ext = optionaltransportChannelReconfiguration_r8_add_ext;
									}

									if(BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(1))
									{
										Tagv7d0NonCriticalExtensions_1 optionalv7d0NonCriticalExtensions_1 = new Tagv7d0NonCriticalExtensions_1();
										optionalv7d0NonCriticalExtensions_1.Decode(frame, cursor, context);
										Optionalv7d0NonCriticalExtensions_1 = optionalv7d0NonCriticalExtensions_1;
									}
								}
							}
							
							public Tagr8 Optionalr8{get; internal set;}
							[System.Serializable]
							[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class TagcriticalExtensions_4
							{
								public byte _choice_14 { get; internal set; }
								[System.Serializable]
								[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								public class Tagr9
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr9 { get; internal set; } 
									public IeTransportChannelReconfiguration_r9_IEs transportChannelReconfiguration_r9{ get; internal set; }
									public IeAsn1PerDynamicBitString OptionaltransportChannelReconfiguration_r9_add_ext { get; internal set; } 

									[System.Serializable]
									[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									public class Tagv950NonCriticalExtensions
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv950NonCriticalExtensions { get; internal set; } 
										public IeTransportChannelReconfiguration_v950ext_IEs transportChannelReconfiguration_v950ext{ get; internal set; }

										[System.Serializable]
										[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										public class Tagv9c0NonCriticalExtensions
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensions { get; internal set; } 
											public IeTransportChannelReconfiguration_v9c0ext_IEs transportChannelReconfiguration_v9c0ext{ get; internal set; }

											[System.Serializable]
											[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											public class TagnonCriticalExtensions_6
											{
												
												
												public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
												{
												}
											}
											
											public TagnonCriticalExtensions_6 OptionalnonCriticalExtensions_6{get; internal set;}

											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
												IeAsn1OptionalBitmap bitmapOfOptionalFlagsv9c0NonCriticalExtensions = new IeAsn1OptionalBitmap();
												bitmapOfOptionalFlagsv9c0NonCriticalExtensions.Decode(frame, cursor, context, 1);
												BitmapOfOptionalFlagsv9c0NonCriticalExtensions = bitmapOfOptionalFlagsv9c0NonCriticalExtensions;

												IeTransportChannelReconfiguration_v9c0ext_IEs transportChannelReconfiguration_v9c0ext = new IeTransportChannelReconfiguration_v9c0ext_IEs();
												transportChannelReconfiguration_v9c0ext.Decode(frame, cursor, context);
												this.transportChannelReconfiguration_v9c0ext = transportChannelReconfiguration_v9c0ext;

												if(BitmapOfOptionalFlagsv9c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
												{
													TagnonCriticalExtensions_6 optionalnonCriticalExtensions_6 = new TagnonCriticalExtensions_6();
													optionalnonCriticalExtensions_6.Decode(frame, cursor, context);
													OptionalnonCriticalExtensions_6 = optionalnonCriticalExtensions_6;
												}
											}
										}
										
										public Tagv9c0NonCriticalExtensions Optionalv9c0NonCriticalExtensions{get; internal set;}

										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											IeAsn1OptionalBitmap bitmapOfOptionalFlagsv950NonCriticalExtensions = new IeAsn1OptionalBitmap();
											bitmapOfOptionalFlagsv950NonCriticalExtensions.Decode(frame, cursor, context, 1);
											BitmapOfOptionalFlagsv950NonCriticalExtensions = bitmapOfOptionalFlagsv950NonCriticalExtensions;

											IeTransportChannelReconfiguration_v950ext_IEs transportChannelReconfiguration_v950ext = new IeTransportChannelReconfiguration_v950ext_IEs();
											transportChannelReconfiguration_v950ext.Decode(frame, cursor, context);
											this.transportChannelReconfiguration_v950ext = transportChannelReconfiguration_v950ext;

											if(BitmapOfOptionalFlagsv950NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
											{
												Tagv9c0NonCriticalExtensions optionalv9c0NonCriticalExtensions = new Tagv9c0NonCriticalExtensions();
												optionalv9c0NonCriticalExtensions.Decode(frame, cursor, context);
												Optionalv9c0NonCriticalExtensions = optionalv9c0NonCriticalExtensions;
											}
										}
									}
									
									public Tagv950NonCriticalExtensions Optionalv950NonCriticalExtensions{get; internal set;}

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										IeAsn1OptionalBitmap bitmapOfOptionalFlagsr9 = new IeAsn1OptionalBitmap();
										bitmapOfOptionalFlagsr9.Decode(frame, cursor, context, 2);
										BitmapOfOptionalFlagsr9 = bitmapOfOptionalFlagsr9;

										IeTransportChannelReconfiguration_r9_IEs transportChannelReconfiguration_r9 = new IeTransportChannelReconfiguration_r9_IEs();
										transportChannelReconfiguration_r9.Decode(frame, cursor, context);
										this.transportChannelReconfiguration_r9 = transportChannelReconfiguration_r9;

										if(BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(0))
										{
											IeAsn1PerDynamicBitString optionaltransportChannelReconfiguration_r9_add_ext = new IeAsn1PerDynamicBitString();
											optionaltransportChannelReconfiguration_r9_add_ext.Decode(frame, cursor, context);
											OptionaltransportChannelReconfiguration_r9_add_ext = optionaltransportChannelReconfiguration_r9_add_ext;
										}

										if(BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(1))
										{
											Tagv950NonCriticalExtensions optionalv950NonCriticalExtensions = new Tagv950NonCriticalExtensions();
											optionalv950NonCriticalExtensions.Decode(frame, cursor, context);
											Optionalv950NonCriticalExtensions = optionalv950NonCriticalExtensions;
										}
									}
								}
								
								public Tagr9 Optionalr9{get; internal set;}
								[System.Serializable]
								[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								public class TagcriticalExtensions_5
								{
									public byte _choice_16 { get; internal set; }
									[System.Serializable]
									[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									public class Tagr10
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10 { get; internal set; } 
										public IeTransportChannelReconfiguration_r10_IEs transportChannelReconfiguration_r10{ get; internal set; }
										public IeAsn1PerDynamicBitString OptionaltransportChannelReconfiguration_r10_add_ext { get; internal set; } 

										[System.Serializable]
										[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										public class Tagv9c0NonCriticalExtensions_1
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensions { get; internal set; } 
											public IeTransportChannelReconfiguration_v9c0ext_IEs transportChannelReconfiguration_v9c0ext{ get; internal set; }

											[System.Serializable]
											[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											public class Tagvb50NonCriticalExtensions
											{
												public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; } 
												public IeTransportChannelReconfiguration_vb50ext_IEs transportChannelReconfiguration_vb50ext{ get; internal set; }

												[System.Serializable]
												[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
												public class TagnonCriticalExtensions_7
												{
													
													
													public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
													{
													}
												}
												
												public TagnonCriticalExtensions_7 OptionalnonCriticalExtensions_7{get; internal set;}

												public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
												{
													IeAsn1OptionalBitmap bitmapOfOptionalFlagsvb50NonCriticalExtensions = new IeAsn1OptionalBitmap();
													bitmapOfOptionalFlagsvb50NonCriticalExtensions.Decode(frame, cursor, context, 1);
													BitmapOfOptionalFlagsvb50NonCriticalExtensions = bitmapOfOptionalFlagsvb50NonCriticalExtensions;

													IeTransportChannelReconfiguration_vb50ext_IEs transportChannelReconfiguration_vb50ext = new IeTransportChannelReconfiguration_vb50ext_IEs();
													transportChannelReconfiguration_vb50ext.Decode(frame, cursor, context);
													this.transportChannelReconfiguration_vb50ext = transportChannelReconfiguration_vb50ext;

													if(BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
													{
														TagnonCriticalExtensions_7 optionalnonCriticalExtensions_7 = new TagnonCriticalExtensions_7();
														optionalnonCriticalExtensions_7.Decode(frame, cursor, context);
														OptionalnonCriticalExtensions_7 = optionalnonCriticalExtensions_7;
													}
												}
											}
											
											public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions{get; internal set;}

											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
												IeAsn1OptionalBitmap bitmapOfOptionalFlagsv9c0NonCriticalExtensions = new IeAsn1OptionalBitmap();
												bitmapOfOptionalFlagsv9c0NonCriticalExtensions.Decode(frame, cursor, context, 1);
												BitmapOfOptionalFlagsv9c0NonCriticalExtensions = bitmapOfOptionalFlagsv9c0NonCriticalExtensions;

												IeTransportChannelReconfiguration_v9c0ext_IEs transportChannelReconfiguration_v9c0ext = new IeTransportChannelReconfiguration_v9c0ext_IEs();
												transportChannelReconfiguration_v9c0ext.Decode(frame, cursor, context);
												this.transportChannelReconfiguration_v9c0ext = transportChannelReconfiguration_v9c0ext;

												if(BitmapOfOptionalFlagsv9c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
												{
													Tagvb50NonCriticalExtensions optionalvb50NonCriticalExtensions = new Tagvb50NonCriticalExtensions();
													optionalvb50NonCriticalExtensions.Decode(frame, cursor, context);
													Optionalvb50NonCriticalExtensions = optionalvb50NonCriticalExtensions;
												}
											}
										}
										
										public Tagv9c0NonCriticalExtensions_1 Optionalv9c0NonCriticalExtensions_1{get; internal set;}

										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											IeAsn1OptionalBitmap bitmapOfOptionalFlagsr10 = new IeAsn1OptionalBitmap();
											bitmapOfOptionalFlagsr10.Decode(frame, cursor, context, 2);
											BitmapOfOptionalFlagsr10 = bitmapOfOptionalFlagsr10;

											IeTransportChannelReconfiguration_r10_IEs transportChannelReconfiguration_r10 = new IeTransportChannelReconfiguration_r10_IEs();
											transportChannelReconfiguration_r10.Decode(frame, cursor, context);
											this.transportChannelReconfiguration_r10 = transportChannelReconfiguration_r10;

											if(BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(0))
											{
												IeAsn1PerDynamicBitString optionaltransportChannelReconfiguration_r10_add_ext = new IeAsn1PerDynamicBitString();
												optionaltransportChannelReconfiguration_r10_add_ext.Decode(frame, cursor, context);
												OptionaltransportChannelReconfiguration_r10_add_ext = optionaltransportChannelReconfiguration_r10_add_ext;
											}

											if(BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(1))
											{
												Tagv9c0NonCriticalExtensions_1 optionalv9c0NonCriticalExtensions_1 = new Tagv9c0NonCriticalExtensions_1();
												optionalv9c0NonCriticalExtensions_1.Decode(frame, cursor, context);
												Optionalv9c0NonCriticalExtensions_1 = optionalv9c0NonCriticalExtensions_1;
											}
										}
									}
									
									public Tagr10 Optionalr10{get; internal set;}
									[System.Serializable]
									[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									public class TagcriticalExtensions_6
									{
										public byte _choice_18 { get; internal set; }
										[System.Serializable]
										[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										public class Tagr11
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11 { get; internal set; } 
											public IeTransportChannelReconfiguration_r11_IEs transportChannelReconfiguration_r11{ get; internal set; }
											public IeAsn1PerDynamicBitString OptionaltransportChannelReconfiguration_r11_add_ext { get; internal set; } 

											[System.Serializable]
											[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											public class TagnonCriticalExtensions_8
											{
												
												
												public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
												{
												}
											}
											
											public TagnonCriticalExtensions_8 OptionalnonCriticalExtensions_8{get; internal set;}

											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
												IeAsn1OptionalBitmap bitmapOfOptionalFlagsr11 = new IeAsn1OptionalBitmap();
												bitmapOfOptionalFlagsr11.Decode(frame, cursor, context, 2);
												BitmapOfOptionalFlagsr11 = bitmapOfOptionalFlagsr11;

												IeTransportChannelReconfiguration_r11_IEs transportChannelReconfiguration_r11 = new IeTransportChannelReconfiguration_r11_IEs();
												transportChannelReconfiguration_r11.Decode(frame, cursor, context);
												this.transportChannelReconfiguration_r11 = transportChannelReconfiguration_r11;

												if(BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0))
												{
													IeAsn1PerDynamicBitString optionaltransportChannelReconfiguration_r11_add_ext = new IeAsn1PerDynamicBitString();
													optionaltransportChannelReconfiguration_r11_add_ext.Decode(frame, cursor, context);
													OptionaltransportChannelReconfiguration_r11_add_ext = optionaltransportChannelReconfiguration_r11_add_ext;
												}

												if(BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1))
												{
													TagnonCriticalExtensions_8 optionalnonCriticalExtensions_8 = new TagnonCriticalExtensions_8();
													optionalnonCriticalExtensions_8.Decode(frame, cursor, context);
													OptionalnonCriticalExtensions_8 = optionalnonCriticalExtensions_8;
												}
											}
										}
										
										public Tagr11 Optionalr11{get; internal set;}
										[System.Serializable]
										[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										public class TagcriticalExtensions_7
										{
											
											
											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
											}
										}
										
										public TagcriticalExtensions_7 OptionalcriticalExtensions_7{get; internal set;}

										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											_choice_18 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
											switch (_choice_18)
											{
												default:
													break;
												case 0:
													Tagr11 optionalr11 = new Tagr11();
													optionalr11.Decode(frame, cursor, context);
													Optionalr11 = optionalr11;
													break;
												case 1:
													TagcriticalExtensions_7 optionalcriticalExtensions_7 = new TagcriticalExtensions_7();
													optionalcriticalExtensions_7.Decode(frame, cursor, context);
													OptionalcriticalExtensions_7 = optionalcriticalExtensions_7;
													break;
											}
										}
									}
									
									public TagcriticalExtensions_6 OptionalcriticalExtensions_6{get; internal set;}

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										_choice_16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
										switch (_choice_16)
										{
											default:
												break;
											case 0:
												Tagr10 optionalr10 = new Tagr10();
												optionalr10.Decode(frame, cursor, context);
												Optionalr10 = optionalr10;
												break;
											case 1:
												TagcriticalExtensions_6 optionalcriticalExtensions_6 = new TagcriticalExtensions_6();
												optionalcriticalExtensions_6.Decode(frame, cursor, context);
												OptionalcriticalExtensions_6 = optionalcriticalExtensions_6;
												break;
										}
									}
								}
								
								public TagcriticalExtensions_5 OptionalcriticalExtensions_5{get; internal set;}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									_choice_14 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
									switch (_choice_14)
									{
										default:
											break;
										case 0:
											Tagr9 optionalr9 = new Tagr9();
											optionalr9.Decode(frame, cursor, context);
											Optionalr9 = optionalr9;
											break;
										case 1:
											TagcriticalExtensions_5 optionalcriticalExtensions_5 = new TagcriticalExtensions_5();
											optionalcriticalExtensions_5.Decode(frame, cursor, context);
											OptionalcriticalExtensions_5 = optionalcriticalExtensions_5;
											break;
									}
								}
							}
							
							public TagcriticalExtensions_4 OptionalcriticalExtensions_4{get; internal set;}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								_choice_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
								switch (_choice_12)
								{
									default:
										break;
									case 0:
										Tagr8 optionalr8 = new Tagr8();
										optionalr8.Decode(frame, cursor, context);
										Optionalr8 = optionalr8;
										break;
									case 1:
										TagcriticalExtensions_4 optionalcriticalExtensions_4 = new TagcriticalExtensions_4();
										optionalcriticalExtensions_4.Decode(frame, cursor, context);
										OptionalcriticalExtensions_4 = optionalcriticalExtensions_4;
										break;
								}
							}
						}
						
						public TagcriticalExtensions_3 OptionalcriticalExtensions_3{get; internal set;}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							_choice_10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							switch (_choice_10)
							{
								default:
									break;
								case 0:
									Tagr7 optionalr7 = new Tagr7();
									optionalr7.Decode(frame, cursor, context);
									Optionalr7 = optionalr7;
									break;
								case 1:
									TagcriticalExtensions_3 optionalcriticalExtensions_3 = new TagcriticalExtensions_3();
									optionalcriticalExtensions_3.Decode(frame, cursor, context);
									OptionalcriticalExtensions_3 = optionalcriticalExtensions_3;
									break;
							}
						}
					}
					
					public TagcriticalExtensions_2 OptionalcriticalExtensions_2{get; internal set;}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						_choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						switch (_choice_8)
						{
							default:
								break;
							case 0:
								Tagr6 optionalr6 = new Tagr6();
								optionalr6.Decode(frame, cursor, context);
								Optionalr6 = optionalr6;
								break;
							case 1:
								TagcriticalExtensions_2 optionalcriticalExtensions_2 = new TagcriticalExtensions_2();
								optionalcriticalExtensions_2.Decode(frame, cursor, context);
								OptionalcriticalExtensions_2 = optionalcriticalExtensions_2;
								break;
						}
					}
				}
				
				public TagcriticalExtensions_1 OptionalcriticalExtensions_1{get; internal set;}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					_choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					switch (_choice_6)
					{
						default:
							break;
						case 0:
							Tagr5 optionalr5 = new Tagr5();
							optionalr5.Decode(frame, cursor, context);
							Optionalr5 = optionalr5;
							break;
						case 1:
							TagcriticalExtensions_1 optionalcriticalExtensions_1 = new TagcriticalExtensions_1();
							optionalcriticalExtensions_1.Decode(frame, cursor, context);
							OptionalcriticalExtensions_1 = optionalcriticalExtensions_1;
							break;
					}
				}
			}
			
			public TagcriticalExtensions OptionalcriticalExtensions{get; internal set;}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeRRC_TransactionIdentifier rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
				rrc_TransactionIdentifier.Decode(frame, cursor, context);
				this.rrc_TransactionIdentifier = rrc_TransactionIdentifier;

				_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (_choice_4)
				{
					default:
						break;
					case 0:
						Tagr4 optionalr4 = new Tagr4();
						optionalr4.Decode(frame, cursor, context);
						Optionalr4 = optionalr4;
						break;
					case 1:
						TagcriticalExtensions optionalcriticalExtensions = new TagcriticalExtensions();
						optionalcriticalExtensions.Decode(frame, cursor, context);
						OptionalcriticalExtensions = optionalcriticalExtensions;
						break;
				}
			}
		}
		
		public Taglater_than_r3 Optionallater_than_r3{get; internal set;}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
				default:
					break;
				case 0:
					Tagr3 optionalr3 = new Tagr3();
					optionalr3.Decode(frame, cursor, context);
					Optionalr3 = optionalr3;
					break;
				case 1:
					Taglater_than_r3 optionallater_than_r3 = new Taglater_than_r3();
					optionallater_than_r3.Decode(frame, cursor, context);
					Optionallater_than_r3 = optionallater_than_r3;
					break;
			}
		}
	}
}
