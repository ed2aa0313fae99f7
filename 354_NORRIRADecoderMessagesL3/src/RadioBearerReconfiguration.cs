using System;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Radio Bearer Reconfiguration (DL-DCCH)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[Serializable]
	[Message((MessageIdentity)4364)]
	[ParentMessage(12, typeof(WcdmaRrcDcchDownlinkMessage))]
	public class RadioBearerReconfiguration : WcdmaRrcDcchDownlinkMessage
	{
		public byte _choice_2
		{
			get;
			internal set;
		}

		public Tagr3 Optionalr3
		{
			get;
			internal set;
		}

		public Taglater_than_r3 Optionallater_than_r3
		{
			get;
			internal set;
		}

		protected RadioBearerReconfiguration(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(RadioBearerReconfiguration));
		}

		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RadioBearerReconfiguration(identity, data);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
			case 0:
			{
				Tagr3 tagr = new Tagr3();
				tagr.Decode(frame, cursor, context);
				Optionalr3 = tagr;
				break;
			}
			case 1:
			{
				Taglater_than_r3 taglater_than_r = new Taglater_than_r3();
				taglater_than_r.Decode(frame, cursor, context);
				Optionallater_than_r3 = taglater_than_r;
				break;
			}
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagr3
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3
			{
				get;
				internal set;
			}

			public IeRadioBearerReconfiguration_r3_IEs radioBearerReconfiguration_r3
			{
				get;
				internal set;
			}

			public Tagv3aoNonCriticalExtensions Optionalv3aoNonCriticalExtensions
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
				ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagsr3 = ieAsn1OptionalBitmap;
				IeRadioBearerReconfiguration_r3_IEs ieRadioBearerReconfiguration_r3_IEs = new IeRadioBearerReconfiguration_r3_IEs();
				ieRadioBearerReconfiguration_r3_IEs.Decode(frame, cursor, context);
				radioBearerReconfiguration_r3 = ieRadioBearerReconfiguration_r3_IEs;
				if (BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
				{
					Tagv3aoNonCriticalExtensions tagv3aoNonCriticalExtensions = new Tagv3aoNonCriticalExtensions();
					tagv3aoNonCriticalExtensions.Decode(frame, cursor, context);
					Optionalv3aoNonCriticalExtensions = tagv3aoNonCriticalExtensions;
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagv3aoNonCriticalExtensions
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3aoNonCriticalExtensions
				{
					get;
					internal set;
				}

				public IeRadioBearerReconfiguration_v3a0ext radioBearerReconfiguration_v3a0ext
				{
					get;
					internal set;
				}

				public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions
				{
					get;
					internal set;
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
					ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagsv3aoNonCriticalExtensions = ieAsn1OptionalBitmap;
					IeRadioBearerReconfiguration_v3a0ext ieRadioBearerReconfiguration_v3a0ext = new IeRadioBearerReconfiguration_v3a0ext();
					ieRadioBearerReconfiguration_v3a0ext.Decode(frame, cursor, context);
					radioBearerReconfiguration_v3a0ext = ieRadioBearerReconfiguration_v3a0ext;
					if (BitmapOfOptionalFlagsv3aoNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						TaglaterNonCriticalExtensions taglaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
						taglaterNonCriticalExtensions.Decode(frame, cursor, context);
						OptionallaterNonCriticalExtensions = taglaterNonCriticalExtensions;
					}
				}

				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TaglaterNonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions
					{
						get;
						internal set;
					}

					public IeAsn1PerDynamicBitString OptionalradioBearerReconfiguration_r3_add_ext
					{
						get;
						internal set;
					}

					public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions
					{
						get;
						internal set;
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
						ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
						BitmapOfOptionalFlagslaterNonCriticalExtensions = ieAsn1OptionalBitmap;
						if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							IeAsn1PerDynamicBitString ieAsn1PerDynamicBitString = new IeAsn1PerDynamicBitString();
							ieAsn1PerDynamicBitString.Decode(frame, cursor, context);
							OptionalradioBearerReconfiguration_r3_add_ext = ieAsn1PerDynamicBitString;
						}
						if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
						{
							Tagv4b0NonCriticalExtensions tagv4b0NonCriticalExtensions = new Tagv4b0NonCriticalExtensions();
							tagv4b0NonCriticalExtensions.Decode(frame, cursor, context);
							Optionalv4b0NonCriticalExtensions = tagv4b0NonCriticalExtensions;
						}
					}

					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class Tagv4b0NonCriticalExtensions
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions
						{
							get;
							internal set;
						}

						public IeRadioBearerReconfiguration_v4b0ext_IEs radioBearerReconfiguration_v4b0ext
						{
							get;
							internal set;
						}

						public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions
						{
							get;
							internal set;
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
							ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
							BitmapOfOptionalFlagsv4b0NonCriticalExtensions = ieAsn1OptionalBitmap;
							IeRadioBearerReconfiguration_v4b0ext_IEs ieRadioBearerReconfiguration_v4b0ext_IEs = new IeRadioBearerReconfiguration_v4b0ext_IEs();
							ieRadioBearerReconfiguration_v4b0ext_IEs.Decode(frame, cursor, context);
							radioBearerReconfiguration_v4b0ext = ieRadioBearerReconfiguration_v4b0ext_IEs;
							if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
								Tagv590NonCriticalExtensions tagv590NonCriticalExtensions = new Tagv590NonCriticalExtensions();
								tagv590NonCriticalExtensions.Decode(frame, cursor, context);
								Optionalv590NonCriticalExtensions = tagv590NonCriticalExtensions;
							}
						}

						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						[Serializable]
						public class Tagv590NonCriticalExtensions
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions
							{
								get;
								internal set;
							}

							public IeRadioBearerReconfiguration_v590ext_IEs radioBearerReconfiguration_v590ext
							{
								get;
								internal set;
							}

							public Tagv5d0NonCriticalExtenstions Optionalv5d0NonCriticalExtenstions
							{
								get;
								internal set;
							}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
								ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv590NonCriticalExtensions = ieAsn1OptionalBitmap;
								IeRadioBearerReconfiguration_v590ext_IEs ieRadioBearerReconfiguration_v590ext_IEs = new IeRadioBearerReconfiguration_v590ext_IEs();
								ieRadioBearerReconfiguration_v590ext_IEs.Decode(frame, cursor, context);
								radioBearerReconfiguration_v590ext = ieRadioBearerReconfiguration_v590ext_IEs;
								if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									Tagv5d0NonCriticalExtenstions tagv5d0NonCriticalExtenstions = new Tagv5d0NonCriticalExtenstions();
									tagv5d0NonCriticalExtenstions.Decode(frame, cursor, context);
									Optionalv5d0NonCriticalExtenstions = tagv5d0NonCriticalExtenstions;
								}
							}

							[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class Tagv5d0NonCriticalExtenstions
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5d0NonCriticalExtenstions
								{
									get;
									internal set;
								}

								public IeRadioBearerReconfiguration_v5d0ext_IEs radioBearerReconfiguration_v5d0ext
								{
									get;
									internal set;
								}

								public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions
								{
									get;
									internal set;
								}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
									ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv5d0NonCriticalExtenstions = ieAsn1OptionalBitmap;
									IeRadioBearerReconfiguration_v5d0ext_IEs ieRadioBearerReconfiguration_v5d0ext_IEs = new IeRadioBearerReconfiguration_v5d0ext_IEs();
									ieRadioBearerReconfiguration_v5d0ext_IEs.Decode(frame, cursor, context);
									radioBearerReconfiguration_v5d0ext = ieRadioBearerReconfiguration_v5d0ext_IEs;
									if (BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
									{
										Tagv690NonCriticalExtensions tagv690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
										tagv690NonCriticalExtensions.Decode(frame, cursor, context);
										Optionalv690NonCriticalExtensions = tagv690NonCriticalExtensions;
									}
								}

								[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class Tagv690NonCriticalExtensions
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions
									{
										get;
										internal set;
									}

									public IeRadioBearerReconfiguration_v690ext_IEs radioBearerReconfiguration_v690ext
									{
										get;
										internal set;
									}

									public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions
									{
										get;
										internal set;
									}

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
										ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
										BitmapOfOptionalFlagsv690NonCriticalExtensions = ieAsn1OptionalBitmap;
										IeRadioBearerReconfiguration_v690ext_IEs ieRadioBearerReconfiguration_v690ext_IEs = new IeRadioBearerReconfiguration_v690ext_IEs();
										ieRadioBearerReconfiguration_v690ext_IEs.Decode(frame, cursor, context);
										radioBearerReconfiguration_v690ext = ieRadioBearerReconfiguration_v690ext_IEs;
										if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											Tagv770NonCriticalExtensions tagv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
											tagv770NonCriticalExtensions.Decode(frame, cursor, context);
											Optionalv770NonCriticalExtensions = tagv770NonCriticalExtensions;
										}
									}

									[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
									public class Tagv770NonCriticalExtensions
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions
										{
											get;
											internal set;
										}

										public IeRadioBearerReconfiguration_v770ext_IEs radioBearerReconfiguration_v770ext
										{
											get;
											internal set;
										}

										public TagnonCriticalExtensions OptionalnonCriticalExtensions
										{
											get;
											internal set;
										}

										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
											ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
											BitmapOfOptionalFlagsv770NonCriticalExtensions = ieAsn1OptionalBitmap;
											IeRadioBearerReconfiguration_v770ext_IEs ieRadioBearerReconfiguration_v770ext_IEs = new IeRadioBearerReconfiguration_v770ext_IEs();
											ieRadioBearerReconfiguration_v770ext_IEs.Decode(frame, cursor, context);
											radioBearerReconfiguration_v770ext = ieRadioBearerReconfiguration_v770ext_IEs;
											if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
											{
												TagnonCriticalExtensions tagnonCriticalExtensions = new TagnonCriticalExtensions();
												tagnonCriticalExtensions.Decode(frame, cursor, context);
												OptionalnonCriticalExtensions = tagnonCriticalExtensions;
											}
										}

										[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										[Serializable]
										public class TagnonCriticalExtensions
										{
											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Taglater_than_r3
		{
			public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
			{
				get;
				internal set;
			}

			public byte _choice_4
			{
				get;
				internal set;
			}

			public Tagr4 Optionalr4
			{
				get;
				internal set;
			}

			public TagcriticalExtensions OptionalcriticalExtensions
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeRRC_TransactionIdentifier ieRRC_TransactionIdentifier = new IeRRC_TransactionIdentifier();
				ieRRC_TransactionIdentifier.Decode(frame, cursor, context);
				rrc_TransactionIdentifier = ieRRC_TransactionIdentifier;
				_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (_choice_4)
				{
				case 0:
				{
					Tagr4 tagr = new Tagr4();
					tagr.Decode(frame, cursor, context);
					Optionalr4 = tagr;
					break;
				}
				case 1:
				{
					TagcriticalExtensions tagcriticalExtensions = new TagcriticalExtensions();
					tagcriticalExtensions.Decode(frame, cursor, context);
					OptionalcriticalExtensions = tagcriticalExtensions;
					break;
				}
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagr4
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4
				{
					get;
					internal set;
				}

				public IeRadioBearerReconfiguration_r4_IEs radioBearerReconfiguration_r4
				{
					get;
					internal set;
				}

				public Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions
				{
					get;
					internal set;
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
					ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagsr4 = ieAsn1OptionalBitmap;
					IeRadioBearerReconfiguration_r4_IEs ieRadioBearerReconfiguration_r4_IEs = new IeRadioBearerReconfiguration_r4_IEs();
					ieRadioBearerReconfiguration_r4_IEs.Decode(frame, cursor, context);
					radioBearerReconfiguration_r4 = ieRadioBearerReconfiguration_r4_IEs;
					if (BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0))
					{
						Tagv4d0NonCriticalExtensions tagv4d0NonCriticalExtensions = new Tagv4d0NonCriticalExtensions();
						tagv4d0NonCriticalExtensions.Decode(frame, cursor, context);
						Optionalv4d0NonCriticalExtensions = tagv4d0NonCriticalExtensions;
					}
				}

				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class Tagv4d0NonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions
					{
						get;
						internal set;
					}

					public IeAsn1PerDynamicBitString OptionalradioBearerReconfiguration_r4_add_ext
					{
						get;
						internal set;
					}

					public Tagv590NonCriticalExtensions_1 Optionalv590NonCriticalExtensions_1
					{
						get;
						internal set;
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
						ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
						BitmapOfOptionalFlagsv4d0NonCriticalExtensions = ieAsn1OptionalBitmap;
						if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							IeAsn1PerDynamicBitString ieAsn1PerDynamicBitString = new IeAsn1PerDynamicBitString();
							ieAsn1PerDynamicBitString.Decode(frame, cursor, context);
							OptionalradioBearerReconfiguration_r4_add_ext = ieAsn1PerDynamicBitString;
						}
						if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
						{
							Tagv590NonCriticalExtensions_1 tagv590NonCriticalExtensions_ = new Tagv590NonCriticalExtensions_1();
							tagv590NonCriticalExtensions_.Decode(frame, cursor, context);
							Optionalv590NonCriticalExtensions_1 = tagv590NonCriticalExtensions_;
						}
					}

					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class Tagv590NonCriticalExtensions_1
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions
						{
							get;
							internal set;
						}

						public IeRadioBearerReconfiguration_v590ext_IEs radioBearerReconfiguration_v590ext
						{
							get;
							internal set;
						}

						public Tagv5d0NonCriticalExtenstions_1 Optionalv5d0NonCriticalExtenstions_1
						{
							get;
							internal set;
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
							ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
							BitmapOfOptionalFlagsv590NonCriticalExtensions = ieAsn1OptionalBitmap;
							IeRadioBearerReconfiguration_v590ext_IEs ieRadioBearerReconfiguration_v590ext_IEs = new IeRadioBearerReconfiguration_v590ext_IEs();
							ieRadioBearerReconfiguration_v590ext_IEs.Decode(frame, cursor, context);
							radioBearerReconfiguration_v590ext = ieRadioBearerReconfiguration_v590ext_IEs;
							if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
								Tagv5d0NonCriticalExtenstions_1 tagv5d0NonCriticalExtenstions_ = new Tagv5d0NonCriticalExtenstions_1();
								tagv5d0NonCriticalExtenstions_.Decode(frame, cursor, context);
								Optionalv5d0NonCriticalExtenstions_1 = tagv5d0NonCriticalExtenstions_;
							}
						}

						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						[Serializable]
						public class Tagv5d0NonCriticalExtenstions_1
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5d0NonCriticalExtenstions
							{
								get;
								internal set;
							}

							public IeRadioBearerReconfiguration_v5d0ext_IEs radioBearerReconfiguration_v5d0ext
							{
								get;
								internal set;
							}

							public Tagv690NonCriticalExtensions_1 Optionalv690NonCriticalExtensions_1
							{
								get;
								internal set;
							}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
								ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv5d0NonCriticalExtenstions = ieAsn1OptionalBitmap;
								IeRadioBearerReconfiguration_v5d0ext_IEs ieRadioBearerReconfiguration_v5d0ext_IEs = new IeRadioBearerReconfiguration_v5d0ext_IEs();
								ieRadioBearerReconfiguration_v5d0ext_IEs.Decode(frame, cursor, context);
								radioBearerReconfiguration_v5d0ext = ieRadioBearerReconfiguration_v5d0ext_IEs;
								if (BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
								{
									Tagv690NonCriticalExtensions_1 tagv690NonCriticalExtensions_ = new Tagv690NonCriticalExtensions_1();
									tagv690NonCriticalExtensions_.Decode(frame, cursor, context);
									Optionalv690NonCriticalExtensions_1 = tagv690NonCriticalExtensions_;
								}
							}

							[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class Tagv690NonCriticalExtensions_1
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions
								{
									get;
									internal set;
								}

								public IeRadioBearerReconfiguration_v690ext_IEs radioBearerReconfiguration_v690ext
								{
									get;
									internal set;
								}

								public Tagv770NonCriticalExtensions_1 Optionalv770NonCriticalExtensions_1
								{
									get;
									internal set;
								}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
									ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv690NonCriticalExtensions = ieAsn1OptionalBitmap;
									IeRadioBearerReconfiguration_v690ext_IEs ieRadioBearerReconfiguration_v690ext_IEs = new IeRadioBearerReconfiguration_v690ext_IEs();
									ieRadioBearerReconfiguration_v690ext_IEs.Decode(frame, cursor, context);
									radioBearerReconfiguration_v690ext = ieRadioBearerReconfiguration_v690ext_IEs;
									if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
									{
										Tagv770NonCriticalExtensions_1 tagv770NonCriticalExtensions_ = new Tagv770NonCriticalExtensions_1();
										tagv770NonCriticalExtensions_.Decode(frame, cursor, context);
										Optionalv770NonCriticalExtensions_1 = tagv770NonCriticalExtensions_;
									}
								}

								[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class Tagv770NonCriticalExtensions_1
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions
									{
										get;
										internal set;
									}

									public IeRadioBearerReconfiguration_v770ext_IEs radioBearerReconfiguration_v770ext
									{
										get;
										internal set;
									}

									public TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1
									{
										get;
										internal set;
									}

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
										ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
										BitmapOfOptionalFlagsv770NonCriticalExtensions = ieAsn1OptionalBitmap;
										IeRadioBearerReconfiguration_v770ext_IEs ieRadioBearerReconfiguration_v770ext_IEs = new IeRadioBearerReconfiguration_v770ext_IEs();
										ieRadioBearerReconfiguration_v770ext_IEs.Decode(frame, cursor, context);
										radioBearerReconfiguration_v770ext = ieRadioBearerReconfiguration_v770ext_IEs;
										if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											TagnonCriticalExtensions_1 tagnonCriticalExtensions_ = new TagnonCriticalExtensions_1();
											tagnonCriticalExtensions_.Decode(frame, cursor, context);
											OptionalnonCriticalExtensions_1 = tagnonCriticalExtensions_;
										}
									}

									[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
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
				}
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagcriticalExtensions
			{
				public byte _choice_6
				{
					get;
					internal set;
				}

				public Tagr5 Optionalr5
				{
					get;
					internal set;
				}

				public TagcriticalExtensions_1 OptionalcriticalExtensions_1
				{
					get;
					internal set;
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					_choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					switch (_choice_6)
					{
					case 0:
					{
						Tagr5 tagr = new Tagr5();
						tagr.Decode(frame, cursor, context);
						Optionalr5 = tagr;
						break;
					}
					case 1:
					{
						TagcriticalExtensions_1 tagcriticalExtensions_ = new TagcriticalExtensions_1();
						tagcriticalExtensions_.Decode(frame, cursor, context);
						OptionalcriticalExtensions_1 = tagcriticalExtensions_;
						break;
					}
					}
				}

				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class Tagr5
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr5
					{
						get;
						internal set;
					}

					public IeRadioBearerReconfiguration_r5_IEs radioBearerReconfiguration_r5
					{
						get;
						internal set;
					}

					public IeAsn1PerDynamicBitString OptionalradioBearerReconfiguration_r5_add_ext
					{
						get;
						internal set;
					}

					public Tagv5d0NonCriticalExtenstions_2 Optionalv5d0NonCriticalExtenstions_2
					{
						get;
						internal set;
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
						ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
						BitmapOfOptionalFlagsr5 = ieAsn1OptionalBitmap;
						IeRadioBearerReconfiguration_r5_IEs ieRadioBearerReconfiguration_r5_IEs = new IeRadioBearerReconfiguration_r5_IEs();
						ieRadioBearerReconfiguration_r5_IEs.Decode(frame, cursor, context);
						radioBearerReconfiguration_r5 = ieRadioBearerReconfiguration_r5_IEs;
						if (BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(0))
						{
							IeAsn1PerDynamicBitString ieAsn1PerDynamicBitString = new IeAsn1PerDynamicBitString();
							ieAsn1PerDynamicBitString.Decode(frame, cursor, context);
							OptionalradioBearerReconfiguration_r5_add_ext = ieAsn1PerDynamicBitString;
						}
						if (BitmapOfOptionalFlagsr5.BitFlagIsValidAndEnabled(1))
						{
							Tagv5d0NonCriticalExtenstions_2 tagv5d0NonCriticalExtenstions_ = new Tagv5d0NonCriticalExtenstions_2();
							tagv5d0NonCriticalExtenstions_.Decode(frame, cursor, context);
							Optionalv5d0NonCriticalExtenstions_2 = tagv5d0NonCriticalExtenstions_;
						}
					}

					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class Tagv5d0NonCriticalExtenstions_2
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv5d0NonCriticalExtenstions
						{
							get;
							internal set;
						}

						public IeRadioBearerReconfiguration_v5d0ext_IEs radioBearerReconfiguration_v5d0ext
						{
							get;
							internal set;
						}

						public Tagv690NonCriticalExtensions_2 Optionalv690NonCriticalExtensions_2
						{
							get;
							internal set;
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
							ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
							BitmapOfOptionalFlagsv5d0NonCriticalExtenstions = ieAsn1OptionalBitmap;
							IeRadioBearerReconfiguration_v5d0ext_IEs ieRadioBearerReconfiguration_v5d0ext_IEs = new IeRadioBearerReconfiguration_v5d0ext_IEs();
							ieRadioBearerReconfiguration_v5d0ext_IEs.Decode(frame, cursor, context);
							radioBearerReconfiguration_v5d0ext = ieRadioBearerReconfiguration_v5d0ext_IEs;
							if (BitmapOfOptionalFlagsv5d0NonCriticalExtenstions.BitFlagIsValidAndEnabled(0))
							{
								Tagv690NonCriticalExtensions_2 tagv690NonCriticalExtensions_ = new Tagv690NonCriticalExtensions_2();
								tagv690NonCriticalExtensions_.Decode(frame, cursor, context);
								Optionalv690NonCriticalExtensions_2 = tagv690NonCriticalExtensions_;
							}
						}

						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						[Serializable]
						public class Tagv690NonCriticalExtensions_2
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions
							{
								get;
								internal set;
							}

							public IeRadioBearerReconfiguration_v690ext_IEs radioBearerReconfiguration_v690ext
							{
								get;
								internal set;
							}

							public Tagv770NonCriticalExtensions_2 Optionalv770NonCriticalExtensions_2
							{
								get;
								internal set;
							}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
								ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv690NonCriticalExtensions = ieAsn1OptionalBitmap;
								IeRadioBearerReconfiguration_v690ext_IEs ieRadioBearerReconfiguration_v690ext_IEs = new IeRadioBearerReconfiguration_v690ext_IEs();
								ieRadioBearerReconfiguration_v690ext_IEs.Decode(frame, cursor, context);
								radioBearerReconfiguration_v690ext = ieRadioBearerReconfiguration_v690ext_IEs;
								if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									Tagv770NonCriticalExtensions_2 tagv770NonCriticalExtensions_ = new Tagv770NonCriticalExtensions_2();
									tagv770NonCriticalExtensions_.Decode(frame, cursor, context);
									Optionalv770NonCriticalExtensions_2 = tagv770NonCriticalExtensions_;
								}
							}

							[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class Tagv770NonCriticalExtensions_2
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions
								{
									get;
									internal set;
								}

								public IeRadioBearerReconfiguration_v770ext_IEs radioBearerReconfiguration_v770ext
								{
									get;
									internal set;
								}

								public TagnonCriticalExtensions_2 OptionalnonCriticalExtensions_2
								{
									get;
									internal set;
								}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
									ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv770NonCriticalExtensions = ieAsn1OptionalBitmap;
									IeRadioBearerReconfiguration_v770ext_IEs ieRadioBearerReconfiguration_v770ext_IEs = new IeRadioBearerReconfiguration_v770ext_IEs();
									ieRadioBearerReconfiguration_v770ext_IEs.Decode(frame, cursor, context);
									radioBearerReconfiguration_v770ext = ieRadioBearerReconfiguration_v770ext_IEs;
									if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
									{
										TagnonCriticalExtensions_2 tagnonCriticalExtensions_ = new TagnonCriticalExtensions_2();
										tagnonCriticalExtensions_.Decode(frame, cursor, context);
										OptionalnonCriticalExtensions_2 = tagnonCriticalExtensions_;
									}
								}

								[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class TagnonCriticalExtensions_2
								{
									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
									}
								}
							}
						}
					}
				}

				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagcriticalExtensions_1
				{
					public byte _choice_8
					{
						get;
						internal set;
					}

					public Tagr6 Optionalr6
					{
						get;
						internal set;
					}

					public TagcriticalExtensions_2 OptionalcriticalExtensions_2
					{
						get;
						internal set;
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						_choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						switch (_choice_8)
						{
						case 0:
						{
							Tagr6 tagr = new Tagr6();
							tagr.Decode(frame, cursor, context);
							Optionalr6 = tagr;
							break;
						}
						case 1:
						{
							TagcriticalExtensions_2 tagcriticalExtensions_ = new TagcriticalExtensions_2();
							tagcriticalExtensions_.Decode(frame, cursor, context);
							OptionalcriticalExtensions_2 = tagcriticalExtensions_;
							break;
						}
						}
					}

					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class Tagr6
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr6
						{
							get;
							internal set;
						}

						public IeRadioBearerReconfiguration_r6_IEs radioBearerReconfiguration_r6
						{
							get;
							internal set;
						}

						public IeAsn1PerDynamicBitString OptionalradioBearerReconfiguration_r6_add_ext
						{
							get;
							internal set;
						}

						public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions
						{
							get;
							internal set;
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
							ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
							BitmapOfOptionalFlagsr6 = ieAsn1OptionalBitmap;
							IeRadioBearerReconfiguration_r6_IEs ieRadioBearerReconfiguration_r6_IEs = new IeRadioBearerReconfiguration_r6_IEs();
							ieRadioBearerReconfiguration_r6_IEs.Decode(frame, cursor, context);
							radioBearerReconfiguration_r6 = ieRadioBearerReconfiguration_r6_IEs;
							if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(0))
							{
								IeAsn1PerDynamicBitString ieAsn1PerDynamicBitString = new IeAsn1PerDynamicBitString();
								ieAsn1PerDynamicBitString.Decode(frame, cursor, context);
								OptionalradioBearerReconfiguration_r6_add_ext = ieAsn1PerDynamicBitString;
							}
							if (BitmapOfOptionalFlagsr6.BitFlagIsValidAndEnabled(1))
							{
								Tagv6b0NonCriticalExtensions tagv6b0NonCriticalExtensions = new Tagv6b0NonCriticalExtensions();
								tagv6b0NonCriticalExtensions.Decode(frame, cursor, context);
								Optionalv6b0NonCriticalExtensions = tagv6b0NonCriticalExtensions;
							}
						}

						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						[Serializable]
						public class Tagv6b0NonCriticalExtensions
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions
							{
								get;
								internal set;
							}

							public IeRadioBearerReconfiguration_v6b0ext_IEs radioBearerReconfiguration_v6b0ext
							{
								get;
								internal set;
							}

							public Tagv6f0NonCriticalExtensions Optionalv6f0NonCriticalExtensions
							{
								get;
								internal set;
							}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
								ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv6b0NonCriticalExtensions = ieAsn1OptionalBitmap;
								IeRadioBearerReconfiguration_v6b0ext_IEs ieRadioBearerReconfiguration_v6b0ext_IEs = new IeRadioBearerReconfiguration_v6b0ext_IEs();
								ieRadioBearerReconfiguration_v6b0ext_IEs.Decode(frame, cursor, context);
								radioBearerReconfiguration_v6b0ext = ieRadioBearerReconfiguration_v6b0ext_IEs;
								if (BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									Tagv6f0NonCriticalExtensions tagv6f0NonCriticalExtensions = new Tagv6f0NonCriticalExtensions();
									tagv6f0NonCriticalExtensions.Decode(frame, cursor, context);
									Optionalv6f0NonCriticalExtensions = tagv6f0NonCriticalExtensions;
								}
							}

							[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class Tagv6f0NonCriticalExtensions
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6f0NonCriticalExtensions
								{
									get;
									internal set;
								}

								public IeRadioBearerReconfiguration_v6f0ext_IEs radioBearerRconfiguration_v6f0ext
								{
									get;
									internal set;
								}

								public Tagv770NonCriticalExtensions_3 Optionalv770NonCriticalExtensions_3
								{
									get;
									internal set;
								}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
									ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv6f0NonCriticalExtensions = ieAsn1OptionalBitmap;
									IeRadioBearerReconfiguration_v6f0ext_IEs ieRadioBearerReconfiguration_v6f0ext_IEs = new IeRadioBearerReconfiguration_v6f0ext_IEs();
									ieRadioBearerReconfiguration_v6f0ext_IEs.Decode(frame, cursor, context);
									radioBearerRconfiguration_v6f0ext = ieRadioBearerReconfiguration_v6f0ext_IEs;
									if (BitmapOfOptionalFlagsv6f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
									{
										Tagv770NonCriticalExtensions_3 tagv770NonCriticalExtensions_ = new Tagv770NonCriticalExtensions_3();
										tagv770NonCriticalExtensions_.Decode(frame, cursor, context);
										Optionalv770NonCriticalExtensions_3 = tagv770NonCriticalExtensions_;
									}
								}

								[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class Tagv770NonCriticalExtensions_3
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions
									{
										get;
										internal set;
									}

									public IeRadioBearerReconfiguration_v770ext_IEs radioBearerReconfiguration_v770ext
									{
										get;
										internal set;
									}

									public TagnonCriticalExtensions_3 OptionalnonCriticalExtensions_3
									{
										get;
										internal set;
									}

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
										ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
										BitmapOfOptionalFlagsv770NonCriticalExtensions = ieAsn1OptionalBitmap;
										IeRadioBearerReconfiguration_v770ext_IEs ieRadioBearerReconfiguration_v770ext_IEs = new IeRadioBearerReconfiguration_v770ext_IEs();
										ieRadioBearerReconfiguration_v770ext_IEs.Decode(frame, cursor, context);
										radioBearerReconfiguration_v770ext = ieRadioBearerReconfiguration_v770ext_IEs;
										if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											TagnonCriticalExtensions_3 tagnonCriticalExtensions_ = new TagnonCriticalExtensions_3();
											tagnonCriticalExtensions_.Decode(frame, cursor, context);
											OptionalnonCriticalExtensions_3 = tagnonCriticalExtensions_;
										}
									}

									[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
									public class TagnonCriticalExtensions_3
									{
										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
										}
									}
								}
							}
						}
					}

					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class TagcriticalExtensions_2
					{
						public byte _choice_10
						{
							get;
							internal set;
						}

						public Tagr7 Optionalr7
						{
							get;
							internal set;
						}

						public TagcriticalExtensions_3 OptionalcriticalExtensions_3
						{
							get;
							internal set;
						}

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							_choice_10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
							switch (_choice_10)
							{
							case 0:
							{
								Tagr7 tagr = new Tagr7();
								tagr.Decode(frame, cursor, context);
								Optionalr7 = tagr;
								break;
							}
							case 1:
							{
								TagcriticalExtensions_3 tagcriticalExtensions_ = new TagcriticalExtensions_3();
								tagcriticalExtensions_.Decode(frame, cursor, context);
								OptionalcriticalExtensions_3 = tagcriticalExtensions_;
								break;
							}
							}
						}

						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						[Serializable]
						public class Tagr7
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr7
							{
								get;
								internal set;
							}

							public IeRadioBearerReconfiguration_r7_IEs radioBearerReconfiguration_r7
							{
								get;
								internal set;
							}

							public Tagv780NonCriticalExtensions Optionalv780NonCriticalExtensions
							{
								get;
								internal set;
							}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
								ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsr7 = ieAsn1OptionalBitmap;
								IeRadioBearerReconfiguration_r7_IEs ieRadioBearerReconfiguration_r7_IEs = new IeRadioBearerReconfiguration_r7_IEs();
								ieRadioBearerReconfiguration_r7_IEs.Decode(frame, cursor, context);
								radioBearerReconfiguration_r7 = ieRadioBearerReconfiguration_r7_IEs;
								if (BitmapOfOptionalFlagsr7.BitFlagIsValidAndEnabled(0))
								{
									Tagv780NonCriticalExtensions tagv780NonCriticalExtensions = new Tagv780NonCriticalExtensions();
									tagv780NonCriticalExtensions.Decode(frame, cursor, context);
									Optionalv780NonCriticalExtensions = tagv780NonCriticalExtensions;
								}
							}

							[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class Tagv780NonCriticalExtensions
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv780NonCriticalExtensions
								{
									get;
									internal set;
								}

								public IeRadioBearerReconfiguration_v780ext_IEs radioBearerReconfiguration_v780ext
								{
									get;
									internal set;
								}

								public Tagv790NonCriticalExtensions Optionalv790NonCriticalExtensions
								{
									get;
									internal set;
								}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
									ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv780NonCriticalExtensions = ieAsn1OptionalBitmap;
									IeRadioBearerReconfiguration_v780ext_IEs ieRadioBearerReconfiguration_v780ext_IEs = new IeRadioBearerReconfiguration_v780ext_IEs();
									ieRadioBearerReconfiguration_v780ext_IEs.Decode(frame, cursor, context);
									radioBearerReconfiguration_v780ext = ieRadioBearerReconfiguration_v780ext_IEs;
									if (BitmapOfOptionalFlagsv780NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
									{
										Tagv790NonCriticalExtensions tagv790NonCriticalExtensions = new Tagv790NonCriticalExtensions();
										tagv790NonCriticalExtensions.Decode(frame, cursor, context);
										Optionalv790NonCriticalExtensions = tagv790NonCriticalExtensions;
									}
								}

								[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class Tagv790NonCriticalExtensions
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv790NonCriticalExtensions
									{
										get;
										internal set;
									}

									public IeRadioBearerReconfiguration_v790ext_IEs radioBearerReconfiguration_v790ext
									{
										get;
										internal set;
									}

									public Tagv7d0NonCriticalExtensions Optionalv7d0NonCriticalExtensions
									{
										get;
										internal set;
									}

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
										ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
										BitmapOfOptionalFlagsv790NonCriticalExtensions = ieAsn1OptionalBitmap;
										IeRadioBearerReconfiguration_v790ext_IEs ieRadioBearerReconfiguration_v790ext_IEs = new IeRadioBearerReconfiguration_v790ext_IEs();
										ieRadioBearerReconfiguration_v790ext_IEs.Decode(frame, cursor, context);
										radioBearerReconfiguration_v790ext = ieRadioBearerReconfiguration_v790ext_IEs;
										if (BitmapOfOptionalFlagsv790NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											Tagv7d0NonCriticalExtensions tagv7d0NonCriticalExtensions = new Tagv7d0NonCriticalExtensions();
											tagv7d0NonCriticalExtensions.Decode(frame, cursor, context);
											Optionalv7d0NonCriticalExtensions = tagv7d0NonCriticalExtensions;
										}
									}

									[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
									public class Tagv7d0NonCriticalExtensions
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions
										{
											get;
											internal set;
										}

										public IeRadioBearerReconfiguration_v7d0ext_IEs radioBearerReconfiguration_v7d0ext
										{
											get;
											internal set;
										}

										public Tagv7f0NonCriticalExtensions Optionalv7f0NonCriticalExtensions
										{
											get;
											internal set;
										}

										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
											ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
											BitmapOfOptionalFlagsv7d0NonCriticalExtensions = ieAsn1OptionalBitmap;
											IeRadioBearerReconfiguration_v7d0ext_IEs ieRadioBearerReconfiguration_v7d0ext_IEs = new IeRadioBearerReconfiguration_v7d0ext_IEs();
											ieRadioBearerReconfiguration_v7d0ext_IEs.Decode(frame, cursor, context);
											radioBearerReconfiguration_v7d0ext = ieRadioBearerReconfiguration_v7d0ext_IEs;
											if (BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
											{
												Tagv7f0NonCriticalExtensions tagv7f0NonCriticalExtensions = new Tagv7f0NonCriticalExtensions();
												tagv7f0NonCriticalExtensions.Decode(frame, cursor, context);
												Optionalv7f0NonCriticalExtensions = tagv7f0NonCriticalExtensions;
											}
										}

										[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										[Serializable]
										public class Tagv7f0NonCriticalExtensions
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions
											{
												get;
												internal set;
											}

											public IeRadioBearerReconfiguration_v7f0ext_IEs radioBearerReconfiguration_v7f0ext
											{
												get;
												internal set;
											}

											public Tagv7g0NonCriticalExtensions Optionalv7g0NonCriticalExtensions
											{
												get;
												internal set;
											}

											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
												IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
												ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
												BitmapOfOptionalFlagsv7f0NonCriticalExtensions = ieAsn1OptionalBitmap;
												IeRadioBearerReconfiguration_v7f0ext_IEs ieRadioBearerReconfiguration_v7f0ext_IEs = new IeRadioBearerReconfiguration_v7f0ext_IEs();
												ieRadioBearerReconfiguration_v7f0ext_IEs.Decode(frame, cursor, context);
												radioBearerReconfiguration_v7f0ext = ieRadioBearerReconfiguration_v7f0ext_IEs;
												if (BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
												{
													Tagv7g0NonCriticalExtensions tagv7g0NonCriticalExtensions = new Tagv7g0NonCriticalExtensions();
													tagv7g0NonCriticalExtensions.Decode(frame, cursor, context);
													Optionalv7g0NonCriticalExtensions = tagv7g0NonCriticalExtensions;
												}
											}

											[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											[Serializable]
											public class Tagv7g0NonCriticalExtensions
											{
												public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions
												{
													get;
													internal set;
												}

												public IeRadioBearerReconfiguration_v7g0ext_IEs radioBearerReconfiguration_v7g0ext
												{
													get;
													internal set;
												}

												public TagnonCriticalExtensions_4 OptionalnonCriticalExtensions_4
												{
													get;
													internal set;
												}

												public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
												{
													IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
													ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
													BitmapOfOptionalFlagsv7g0NonCriticalExtensions = ieAsn1OptionalBitmap;
													IeRadioBearerReconfiguration_v7g0ext_IEs ieRadioBearerReconfiguration_v7g0ext_IEs = new IeRadioBearerReconfiguration_v7g0ext_IEs();
													ieRadioBearerReconfiguration_v7g0ext_IEs.Decode(frame, cursor, context);
													radioBearerReconfiguration_v7g0ext = ieRadioBearerReconfiguration_v7g0ext_IEs;
													if (BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
													{
														TagnonCriticalExtensions_4 tagnonCriticalExtensions_ = new TagnonCriticalExtensions_4();
														tagnonCriticalExtensions_.Decode(frame, cursor, context);
														OptionalnonCriticalExtensions_4 = tagnonCriticalExtensions_;
													}
												}

												[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
												[Serializable]
												public class TagnonCriticalExtensions_4
												{
													public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
													{
													}
												}
											}
										}
									}
								}
							}
						}

						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						[Serializable]
						public class TagcriticalExtensions_3
						{
							public byte _choice_12
							{
								get;
								internal set;
							}

							public Tagr8 Optionalr8
							{
								get;
								internal set;
							}

							public TagcriticalExtensions_4 OptionalcriticalExtensions_4
							{
								get;
								internal set;
							}

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								_choice_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
								switch (_choice_12)
								{
								case 0:
								{
									Tagr8 tagr = new Tagr8();
									tagr.Decode(frame, cursor, context);
									Optionalr8 = tagr;
									break;
								}
								case 1:
								{
									TagcriticalExtensions_4 tagcriticalExtensions_ = new TagcriticalExtensions_4();
									tagcriticalExtensions_.Decode(frame, cursor, context);
									OptionalcriticalExtensions_4 = tagcriticalExtensions_;
									break;
								}
								}
							}

							[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class Tagr8
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr8
								{
									get;
									internal set;
								}

								public IeRadioBearerReconfiguration_r8_IEs radioBearerReconfiguration_r8
								{
									get;
									internal set;
								}

								public IeAsn1PerDynamicBitString OptionalradioBearerReconfiguration_r8_add_ext
								{
									get;
									internal set;
								}

								public Tagv7d0NonCriticalExtensions_1 Optionalv7d0NonCriticalExtensions_1
								{
									get;
									internal set;
								}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
									ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
									BitmapOfOptionalFlagsr8 = ieAsn1OptionalBitmap;
									IeRadioBearerReconfiguration_r8_IEs ieRadioBearerReconfiguration_r8_IEs = new IeRadioBearerReconfiguration_r8_IEs();
									ieRadioBearerReconfiguration_r8_IEs.Decode(frame, cursor, context);
									radioBearerReconfiguration_r8 = ieRadioBearerReconfiguration_r8_IEs;
									if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(0))
									{
										IeAsn1PerDynamicBitString ieAsn1PerDynamicBitString = new IeAsn1PerDynamicBitString();
										ieAsn1PerDynamicBitString.Decode(frame, cursor, context);
										OptionalradioBearerReconfiguration_r8_add_ext = ieAsn1PerDynamicBitString;
									}
									if (BitmapOfOptionalFlagsr8.BitFlagIsValidAndEnabled(1))
									{
										Tagv7d0NonCriticalExtensions_1 tagv7d0NonCriticalExtensions_ = new Tagv7d0NonCriticalExtensions_1();
										tagv7d0NonCriticalExtensions_.Decode(frame, cursor, context);
										Optionalv7d0NonCriticalExtensions_1 = tagv7d0NonCriticalExtensions_;
									}
								}

								[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class Tagv7d0NonCriticalExtensions_1
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7d0NonCriticalExtensions
									{
										get;
										internal set;
									}

									public IeRadioBearerReconfiguration_v7d0ext_IEs radioBearerReconfiguration_v7d0ext
									{
										get;
										internal set;
									}

									public Tagv7f0NonCriticalExtensions_1 Optionalv7f0NonCriticalExtensions_1
									{
										get;
										internal set;
									}

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
										ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
										BitmapOfOptionalFlagsv7d0NonCriticalExtensions = ieAsn1OptionalBitmap;
										IeRadioBearerReconfiguration_v7d0ext_IEs ieRadioBearerReconfiguration_v7d0ext_IEs = new IeRadioBearerReconfiguration_v7d0ext_IEs();
										ieRadioBearerReconfiguration_v7d0ext_IEs.Decode(frame, cursor, context);
										radioBearerReconfiguration_v7d0ext = ieRadioBearerReconfiguration_v7d0ext_IEs;
										if (BitmapOfOptionalFlagsv7d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											Tagv7f0NonCriticalExtensions_1 tagv7f0NonCriticalExtensions_ = new Tagv7f0NonCriticalExtensions_1();
											tagv7f0NonCriticalExtensions_.Decode(frame, cursor, context);
											Optionalv7f0NonCriticalExtensions_1 = tagv7f0NonCriticalExtensions_;
										}
									}

									[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
									public class Tagv7f0NonCriticalExtensions_1
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7f0NonCriticalExtensions
										{
											get;
											internal set;
										}

										public IeRadioBearerReconfiguration_v7f0ext_IEs radioBearerReconfiguration_v7f0ext
										{
											get;
											internal set;
										}

										public Tagv890NonCriticalExtensions Optionalv890NonCriticalExtensions
										{
											get;
											internal set;
										}

										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
											ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
											BitmapOfOptionalFlagsv7f0NonCriticalExtensions = ieAsn1OptionalBitmap;
											IeRadioBearerReconfiguration_v7f0ext_IEs ieRadioBearerReconfiguration_v7f0ext_IEs = new IeRadioBearerReconfiguration_v7f0ext_IEs();
											ieRadioBearerReconfiguration_v7f0ext_IEs.Decode(frame, cursor, context);
											radioBearerReconfiguration_v7f0ext = ieRadioBearerReconfiguration_v7f0ext_IEs;
											if (BitmapOfOptionalFlagsv7f0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
											{
												Tagv890NonCriticalExtensions tagv890NonCriticalExtensions = new Tagv890NonCriticalExtensions();
												tagv890NonCriticalExtensions.Decode(frame, cursor, context);
												Optionalv890NonCriticalExtensions = tagv890NonCriticalExtensions;
											}
										}

										[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										[Serializable]
										public class Tagv890NonCriticalExtensions
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NonCriticalExtensions
											{
												get;
												internal set;
											}

											public IeRadioBearerReconfiguration_v890ext_IEs radioBearerReconfiguration_v890ext
											{
												get;
												internal set;
											}

											public Tagv7g0NonCriticalExtensions_1 Optionalv7g0NonCriticalExtensions_1
											{
												get;
												internal set;
											}

											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
												IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
												ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
												BitmapOfOptionalFlagsv890NonCriticalExtensions = ieAsn1OptionalBitmap;
												IeRadioBearerReconfiguration_v890ext_IEs ieRadioBearerReconfiguration_v890ext_IEs = new IeRadioBearerReconfiguration_v890ext_IEs();
												ieRadioBearerReconfiguration_v890ext_IEs.Decode(frame, cursor, context);
												radioBearerReconfiguration_v890ext = ieRadioBearerReconfiguration_v890ext_IEs;
												if (BitmapOfOptionalFlagsv890NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
												{
													Tagv7g0NonCriticalExtensions_1 tagv7g0NonCriticalExtensions_ = new Tagv7g0NonCriticalExtensions_1();
													tagv7g0NonCriticalExtensions_.Decode(frame, cursor, context);
													Optionalv7g0NonCriticalExtensions_1 = tagv7g0NonCriticalExtensions_;
												}
											}

											[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											[Serializable]
											public class Tagv7g0NonCriticalExtensions_1
											{
												public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7g0NonCriticalExtensions
												{
													get;
													internal set;
												}

												public IeRadioBearerReconfiguration_v7g0ext_IEs radioBearerReconfiguration_v7g0ext
												{
													get;
													internal set;
												}

												public Tagv8a0NonCriticalExtensions Optionalv8a0NonCriticalExtensions
												{
													get;
													internal set;
												}

												public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
												{
													IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
													ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
													BitmapOfOptionalFlagsv7g0NonCriticalExtensions = ieAsn1OptionalBitmap;
													IeRadioBearerReconfiguration_v7g0ext_IEs ieRadioBearerReconfiguration_v7g0ext_IEs = new IeRadioBearerReconfiguration_v7g0ext_IEs();
													ieRadioBearerReconfiguration_v7g0ext_IEs.Decode(frame, cursor, context);
													radioBearerReconfiguration_v7g0ext = ieRadioBearerReconfiguration_v7g0ext_IEs;
													if (BitmapOfOptionalFlagsv7g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
													{
														Tagv8a0NonCriticalExtensions tagv8a0NonCriticalExtensions = new Tagv8a0NonCriticalExtensions();
														tagv8a0NonCriticalExtensions.Decode(frame, cursor, context);
														Optionalv8a0NonCriticalExtensions = tagv8a0NonCriticalExtensions;
													}
												}

												[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
												[Serializable]
												public class Tagv8a0NonCriticalExtensions
												{
													public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8a0NonCriticalExtensions
													{
														get;
														internal set;
													}

													public IeRadioBearerReconfiguration_v8a0ext_IEs radioBearerReconfiguration_v8a0ext
													{
														get;
														internal set;
													}

													public TagnonCriticalExtensions_5 OptionalnonCriticalExtensions_5
													{
														get;
														internal set;
													}

													public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
													{
														IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
														ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
														BitmapOfOptionalFlagsv8a0NonCriticalExtensions = ieAsn1OptionalBitmap;
														IeRadioBearerReconfiguration_v8a0ext_IEs ieRadioBearerReconfiguration_v8a0ext_IEs = new IeRadioBearerReconfiguration_v8a0ext_IEs();
														ieRadioBearerReconfiguration_v8a0ext_IEs.Decode(frame, cursor, context);
														radioBearerReconfiguration_v8a0ext = ieRadioBearerReconfiguration_v8a0ext_IEs;
														if (BitmapOfOptionalFlagsv8a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
														{
															TagnonCriticalExtensions_5 tagnonCriticalExtensions_ = new TagnonCriticalExtensions_5();
															tagnonCriticalExtensions_.Decode(frame, cursor, context);
															OptionalnonCriticalExtensions_5 = tagnonCriticalExtensions_;
														}
													}

													[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
													[Serializable]
													public class TagnonCriticalExtensions_5
													{
														public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
														{
														}
													}
												}
											}
										}
									}
								}
							}

							[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable]
							public class TagcriticalExtensions_4
							{
								public byte _choice_14
								{
									get;
									internal set;
								}

								public Tagr9 Optionalr9
								{
									get;
									internal set;
								}

								public TagcriticalExtensions_5 OptionalcriticalExtensions_5
								{
									get;
									internal set;
								}

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									_choice_14 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
									switch (_choice_14)
									{
									case 0:
									{
										Tagr9 tagr = new Tagr9();
										tagr.Decode(frame, cursor, context);
										Optionalr9 = tagr;
										break;
									}
									case 1:
									{
										TagcriticalExtensions_5 tagcriticalExtensions_ = new TagcriticalExtensions_5();
										tagcriticalExtensions_.Decode(frame, cursor, context);
										OptionalcriticalExtensions_5 = tagcriticalExtensions_;
										break;
									}
									}
								}

								[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class Tagr9
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr9
									{
										get;
										internal set;
									}

									public IeRadioBearerReconfiguration_r9_IEs radioBearerReconfiguration_r9
									{
										get;
										internal set;
									}

									public IeAsn1PerDynamicBitString OptionalradioBearerReconfiguration_r9_add_ext
									{
										get;
										internal set;
									}

									public Tagv950NonCriticalExtensions Optionalv950NonCriticalExtensions
									{
										get;
										internal set;
									}

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
										ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
										BitmapOfOptionalFlagsr9 = ieAsn1OptionalBitmap;
										IeRadioBearerReconfiguration_r9_IEs ieRadioBearerReconfiguration_r9_IEs = new IeRadioBearerReconfiguration_r9_IEs();
										ieRadioBearerReconfiguration_r9_IEs.Decode(frame, cursor, context);
										radioBearerReconfiguration_r9 = ieRadioBearerReconfiguration_r9_IEs;
										if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(0))
										{
											IeAsn1PerDynamicBitString ieAsn1PerDynamicBitString = new IeAsn1PerDynamicBitString();
											ieAsn1PerDynamicBitString.Decode(frame, cursor, context);
											OptionalradioBearerReconfiguration_r9_add_ext = ieAsn1PerDynamicBitString;
										}
										if (BitmapOfOptionalFlagsr9.BitFlagIsValidAndEnabled(1))
										{
											Tagv950NonCriticalExtensions tagv950NonCriticalExtensions = new Tagv950NonCriticalExtensions();
											tagv950NonCriticalExtensions.Decode(frame, cursor, context);
											Optionalv950NonCriticalExtensions = tagv950NonCriticalExtensions;
										}
									}

									[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
									public class Tagv950NonCriticalExtensions
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv950NonCriticalExtensions
										{
											get;
											internal set;
										}

										public IeRadioBearerReconfiguration_v950ext_IEs radioBearerReconfiguration_v950ext
										{
											get;
											internal set;
										}

										public Tagv9c0NonCriticalExtensions Optionalv9c0NonCriticalExtensions
										{
											get;
											internal set;
										}

										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
											ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
											BitmapOfOptionalFlagsv950NonCriticalExtensions = ieAsn1OptionalBitmap;
											IeRadioBearerReconfiguration_v950ext_IEs ieRadioBearerReconfiguration_v950ext_IEs = new IeRadioBearerReconfiguration_v950ext_IEs();
											ieRadioBearerReconfiguration_v950ext_IEs.Decode(frame, cursor, context);
											radioBearerReconfiguration_v950ext = ieRadioBearerReconfiguration_v950ext_IEs;
											if (BitmapOfOptionalFlagsv950NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
											{
												Tagv9c0NonCriticalExtensions tagv9c0NonCriticalExtensions = new Tagv9c0NonCriticalExtensions();
												tagv9c0NonCriticalExtensions.Decode(frame, cursor, context);
												Optionalv9c0NonCriticalExtensions = tagv9c0NonCriticalExtensions;
											}
										}

										[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										[Serializable]
										public class Tagv9c0NonCriticalExtensions
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensions
											{
												get;
												internal set;
											}

											public IeRadioBearerReconfiguration_v9c0ext_IEs radioBearerReconfiguration_v9c0ext
											{
												get;
												internal set;
											}

											public TagnonCriticalExtensions_6 OptionalnonCriticalExtensions_6
											{
												get;
												internal set;
											}

											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
												IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
												ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
												BitmapOfOptionalFlagsv9c0NonCriticalExtensions = ieAsn1OptionalBitmap;
												IeRadioBearerReconfiguration_v9c0ext_IEs ieRadioBearerReconfiguration_v9c0ext_IEs = new IeRadioBearerReconfiguration_v9c0ext_IEs();
												ieRadioBearerReconfiguration_v9c0ext_IEs.Decode(frame, cursor, context);
												radioBearerReconfiguration_v9c0ext = ieRadioBearerReconfiguration_v9c0ext_IEs;
												if (BitmapOfOptionalFlagsv9c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
												{
													TagnonCriticalExtensions_6 tagnonCriticalExtensions_ = new TagnonCriticalExtensions_6();
													tagnonCriticalExtensions_.Decode(frame, cursor, context);
													OptionalnonCriticalExtensions_6 = tagnonCriticalExtensions_;
												}
											}

											[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											[Serializable]
											public class TagnonCriticalExtensions_6
											{
												public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
												{
												}
											}
										}
									}
								}

								[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable]
								public class TagcriticalExtensions_5
								{
									public byte _choice_16
									{
										get;
										internal set;
									}

									public Tagr10 Optionalr10
									{
										get;
										internal set;
									}

									public TagcriticalExtensions_6 OptionalcriticalExtensions_6
									{
										get;
										internal set;
									}

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										_choice_16 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
										switch (_choice_16)
										{
										case 0:
										{
											Tagr10 tagr = new Tagr10();
											tagr.Decode(frame, cursor, context);
											Optionalr10 = tagr;
											break;
										}
										case 1:
										{
											TagcriticalExtensions_6 tagcriticalExtensions_ = new TagcriticalExtensions_6();
											tagcriticalExtensions_.Decode(frame, cursor, context);
											OptionalcriticalExtensions_6 = tagcriticalExtensions_;
											break;
										}
										}
									}

									[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
									public class Tagr10
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr10
										{
											get;
											internal set;
										}

										public IeRadioBearerReconfiguration_r10_IEs radioBearerReconfiguration_r10
										{
											get;
											internal set;
										}

										public IeAsn1PerDynamicBitString OptionalradioBearerReconfiguration_r10_add_ext
										{
											get;
											internal set;
										}

										public Tagv9c0NonCriticalExtensions_1 Optionalv9c0NonCriticalExtensions_1
										{
											get;
											internal set;
										}

										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
											ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
											BitmapOfOptionalFlagsr10 = ieAsn1OptionalBitmap;
											IeRadioBearerReconfiguration_r10_IEs ieRadioBearerReconfiguration_r10_IEs = new IeRadioBearerReconfiguration_r10_IEs();
											ieRadioBearerReconfiguration_r10_IEs.Decode(frame, cursor, context);
											radioBearerReconfiguration_r10 = ieRadioBearerReconfiguration_r10_IEs;
											if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(0))
											{
												IeAsn1PerDynamicBitString ieAsn1PerDynamicBitString = new IeAsn1PerDynamicBitString();
												ieAsn1PerDynamicBitString.Decode(frame, cursor, context);
												OptionalradioBearerReconfiguration_r10_add_ext = ieAsn1PerDynamicBitString;
											}
											if (BitmapOfOptionalFlagsr10.BitFlagIsValidAndEnabled(1))
											{
												Tagv9c0NonCriticalExtensions_1 tagv9c0NonCriticalExtensions_ = new Tagv9c0NonCriticalExtensions_1();
												tagv9c0NonCriticalExtensions_.Decode(frame, cursor, context);
												Optionalv9c0NonCriticalExtensions_1 = tagv9c0NonCriticalExtensions_;
											}
										}

										[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										[Serializable]
										public class Tagv9c0NonCriticalExtensions_1
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv9c0NonCriticalExtensions
											{
												get;
												internal set;
											}

											public IeRadioBearerReconfiguration_v9c0ext_IEs radioBearerReconfiguration_v9c0ext
											{
												get;
												internal set;
											}

											public Tagvaa0NonCriticalExtensions Optionalvaa0NonCriticalExtensions
											{
												get;
												internal set;
											}

											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
												IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
												ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
												BitmapOfOptionalFlagsv9c0NonCriticalExtensions = ieAsn1OptionalBitmap;
												IeRadioBearerReconfiguration_v9c0ext_IEs ieRadioBearerReconfiguration_v9c0ext_IEs = new IeRadioBearerReconfiguration_v9c0ext_IEs();
												ieRadioBearerReconfiguration_v9c0ext_IEs.Decode(frame, cursor, context);
												radioBearerReconfiguration_v9c0ext = ieRadioBearerReconfiguration_v9c0ext_IEs;
												if (BitmapOfOptionalFlagsv9c0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
												{
													Tagvaa0NonCriticalExtensions tagvaa0NonCriticalExtensions = new Tagvaa0NonCriticalExtensions();
													tagvaa0NonCriticalExtensions.Decode(frame, cursor, context);
													Optionalvaa0NonCriticalExtensions = tagvaa0NonCriticalExtensions;
												}
											}

											[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											[Serializable]
											public class Tagvaa0NonCriticalExtensions
											{
												public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvaa0NonCriticalExtensions
												{
													get;
													internal set;
												}

												public IeRadioBearerReconfiguration_vaa0ext_IEs radioBearerReconfiguration_vaa0ext
												{
													get;
													internal set;
												}

												public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions
												{
													get;
													internal set;
												}

												public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
												{
													IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
													ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
													BitmapOfOptionalFlagsvaa0NonCriticalExtensions = ieAsn1OptionalBitmap;
													IeRadioBearerReconfiguration_vaa0ext_IEs ieRadioBearerReconfiguration_vaa0ext_IEs = new IeRadioBearerReconfiguration_vaa0ext_IEs();
													ieRadioBearerReconfiguration_vaa0ext_IEs.Decode(frame, cursor, context);
													radioBearerReconfiguration_vaa0ext = ieRadioBearerReconfiguration_vaa0ext_IEs;
													if (BitmapOfOptionalFlagsvaa0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
													{
														Tagvb50NonCriticalExtensions tagvb50NonCriticalExtensions = new Tagvb50NonCriticalExtensions();
														tagvb50NonCriticalExtensions.Decode(frame, cursor, context);
														Optionalvb50NonCriticalExtensions = tagvb50NonCriticalExtensions;
													}
												}

												[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
												[Serializable]
												public class Tagvb50NonCriticalExtensions
												{
													public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions
													{
														get;
														internal set;
													}

													public IeRadioBearerReconfiguration_vb50ext_IEs radioBearerReconfiguration_vb50ext
													{
														get;
														internal set;
													}

													public TagnonCriticalExtensions_7 OptionalnonCriticalExtensions_7
													{
														get;
														internal set;
													}

													public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
													{
														IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
														ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
														BitmapOfOptionalFlagsvb50NonCriticalExtensions = ieAsn1OptionalBitmap;
														IeRadioBearerReconfiguration_vb50ext_IEs ieRadioBearerReconfiguration_vb50ext_IEs = new IeRadioBearerReconfiguration_vb50ext_IEs();
														ieRadioBearerReconfiguration_vb50ext_IEs.Decode(frame, cursor, context);
														radioBearerReconfiguration_vb50ext = ieRadioBearerReconfiguration_vb50ext_IEs;
														if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
														{
															TagnonCriticalExtensions_7 tagnonCriticalExtensions_ = new TagnonCriticalExtensions_7();
															tagnonCriticalExtensions_.Decode(frame, cursor, context);
															OptionalnonCriticalExtensions_7 = tagnonCriticalExtensions_;
														}
													}

													[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
													[Serializable]
													public class TagnonCriticalExtensions_7
													{
														public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
														{
														}
													}
												}
											}
										}
									}

									[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable]
									public class TagcriticalExtensions_6
									{
										public byte _choice_18
										{
											get;
											internal set;
										}

										public Tagr11 Optionalr11
										{
											get;
											internal set;
										}

										public TagcriticalExtensions_7 OptionalcriticalExtensions_7
										{
											get;
											internal set;
										}

										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											_choice_18 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
											switch (_choice_18)
											{
											case 0:
											{
												Tagr11 tagr = new Tagr11();
												tagr.Decode(frame, cursor, context);
												Optionalr11 = tagr;
												break;
											}
											case 1:
											{
												TagcriticalExtensions_7 tagcriticalExtensions_ = new TagcriticalExtensions_7();
												tagcriticalExtensions_.Decode(frame, cursor, context);
												OptionalcriticalExtensions_7 = tagcriticalExtensions_;
												break;
											}
											}
										}

										[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										[Serializable]
										public class Tagr11
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr11
											{
												get;
												internal set;
											}

											public IeRadioBearerReconfiguration_r11_IEs radioBearerReconfiguration_r11
											{
												get;
												internal set;
											}

											public IeAsn1PerDynamicBitString OptionalradioBearerReconfiguration_r11_add_ext
											{
												get;
												internal set;
											}

											public TagnonCriticalExtensions_8 OptionalnonCriticalExtensions_8
											{
												get;
												internal set;
											}

											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
												IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
												ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
												BitmapOfOptionalFlagsr11 = ieAsn1OptionalBitmap;
												IeRadioBearerReconfiguration_r11_IEs ieRadioBearerReconfiguration_r11_IEs = new IeRadioBearerReconfiguration_r11_IEs();
												ieRadioBearerReconfiguration_r11_IEs.Decode(frame, cursor, context);
												radioBearerReconfiguration_r11 = ieRadioBearerReconfiguration_r11_IEs;
												if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(0))
												{
													IeAsn1PerDynamicBitString ieAsn1PerDynamicBitString = new IeAsn1PerDynamicBitString();
													ieAsn1PerDynamicBitString.Decode(frame, cursor, context);
													OptionalradioBearerReconfiguration_r11_add_ext = ieAsn1PerDynamicBitString;
												}
												if (BitmapOfOptionalFlagsr11.BitFlagIsValidAndEnabled(1))
												{
													TagnonCriticalExtensions_8 tagnonCriticalExtensions_ = new TagnonCriticalExtensions_8();
													tagnonCriticalExtensions_.Decode(frame, cursor, context);
													OptionalnonCriticalExtensions_8 = tagnonCriticalExtensions_;
												}
											}

											[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											[Serializable]
											public class TagnonCriticalExtensions_8
											{
												public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
												{
												}
											}
										}

										[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										[Serializable]
										public class TagcriticalExtensions_7
										{
											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
