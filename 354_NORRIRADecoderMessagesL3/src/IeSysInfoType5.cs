namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.DataModel;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeSysInfoType5
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public byte sib6indicator { get; internal set; }
		public IePICH_PowerOffset pich_PowerOffset { get; internal set; }
		public byte _choice_2 { get; internal set; }
		public IeAICH_PowerOffset Optionalfddaich_PowerOffset { get; internal set; }
		public Tagtdd Optionaltdd { get; internal set; }
		public IePrimaryCCPCH_Info OptionalprimaryCCPCH_Info { get; internal set; }
		public IePRACH_SystemInformationList prach_SystemInformationList { get; internal set; }
		public IeSCCPCH_SystemInformationList sCCPCH_SystemInformationList { get; internal set; }
		public IeCBS_DRX_Level1Information Optionalcbs_DRX_Level1Information { get; internal set; }
		public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				var tempIe = new IeAsn1OptionalBitmap();
				tempIe.Decode(frame,cursor,context,3);
				BitmapOfOptionalFlags = tempIe;
			}
			sib6indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			{
				var tempIe = new IePICH_PowerOffset();
				tempIe.Decode(frame,cursor,context);
				pich_PowerOffset = tempIe;
			}
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_2)
			{
				case 0:
				{
					var tempIe = new IeAICH_PowerOffset();
					tempIe.Decode(frame,cursor,context);
					Optionalfddaich_PowerOffset = tempIe;
					break;
				}
				case 1:
				{
					var tempIe = new Tagtdd();
					tempIe.Decode(frame,cursor,context);
					Optionaltdd = tempIe;
					break;
				}
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var tempIe = new IePrimaryCCPCH_Info();
				tempIe.Decode(frame,cursor,context);
				OptionalprimaryCCPCH_Info = tempIe;
			}
			{
				var tempIe = new IePRACH_SystemInformationList();
				tempIe.Decode(frame,cursor,context);
				prach_SystemInformationList = tempIe;
			}
			{
				var tempIe = new IeSCCPCH_SystemInformationList();
				tempIe.Decode(frame,cursor,context);
				sCCPCH_SystemInformationList = tempIe;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				var tempIe = new IeCBS_DRX_Level1Information();
				tempIe.Decode(frame,cursor,context);
				Optionalcbs_DRX_Level1Information = tempIe;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				var tempIe = new Tagv4b0NonCriticalExtensions();
				tempIe.Decode(frame,cursor,context);
				Optionalv4b0NonCriticalExtensions = tempIe;
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class Tagtdd
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
			public IePUSCH_SysInfoList_SFN Optionalpusch_SysInfoList_SFN { get; internal set; }
			public IePDSCH_SysInfoList_SFN Optionalpdsch_SysInfoList_SFN { get; internal set; }
			public IeOpenLoopPowerControl_TDD openLoopPowerControl_TDD { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					var tempIe = new IeAsn1OptionalBitmap();
					tempIe.Decode(frame,cursor,context,2);
					BitmapOfOptionalFlagstdd = tempIe;
				}
				if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
				{
					var tempIe = new IePUSCH_SysInfoList_SFN();
					tempIe.Decode(frame,cursor,context);
					Optionalpusch_SysInfoList_SFN = tempIe;
				}
				if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1))
				{
					var tempIe = new IePDSCH_SysInfoList_SFN();
					tempIe.Decode(frame,cursor,context);
					Optionalpdsch_SysInfoList_SFN = tempIe;
				}
				{
					var tempIe = new IeOpenLoopPowerControl_TDD();
					tempIe.Decode(frame,cursor,context);
					openLoopPowerControl_TDD = tempIe;
				}
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class Tagv4b0NonCriticalExtensions
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }
			public IeSysInfoType5_v4b0ext_IEs OptionalsysInfoType5_v4b0ext { get; internal set; }
			public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					var tempIe = new IeAsn1OptionalBitmap();
					tempIe.Decode(frame,cursor,context,2);
					BitmapOfOptionalFlagsv4b0NonCriticalExtensions = tempIe;
				}
				if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					var tempIe = new IeSysInfoType5_v4b0ext_IEs();
					tempIe.Decode(frame,cursor,context);
					OptionalsysInfoType5_v4b0ext = tempIe;
				}
				if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
				{
					var tempIe = new Tagv590NonCriticalExtensions();
					tempIe.Decode(frame,cursor,context);
					Optionalv590NonCriticalExtensions = tempIe;
				}
			}
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable()]
			public class Tagv590NonCriticalExtensions
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }
				public IeSysInfoType5_v590ext_IEs OptionalsysInfoType5_v590ext { get; internal set; }
				public Tagv650NonCriticalExtensions Optionalv650NonCriticalExtensions { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					{
						var tempIe = new IeAsn1OptionalBitmap();
						tempIe.Decode(frame,cursor,context,2);
						BitmapOfOptionalFlagsv590NonCriticalExtensions = tempIe;
					}
					if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						var tempIe = new IeSysInfoType5_v590ext_IEs();
						tempIe.Decode(frame,cursor,context);
						OptionalsysInfoType5_v590ext = tempIe;
					}
					if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
					{
						var tempIe = new Tagv650NonCriticalExtensions();
						tempIe.Decode(frame,cursor,context);
						Optionalv650NonCriticalExtensions = tempIe;
					}
				}
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable()]
				public class Tagv650NonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv650NonCriticalExtensions { get; internal set; }
					public IeSysInfoType5_v650ext_IEs OptionalsysInfoType5_v650ext { get; internal set; }
					public Tagv680NonCriticalExtensions Optionalv680NonCriticalExtensions { get; internal set; }

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						{
							var tempIe = new IeAsn1OptionalBitmap();
							tempIe.Decode(frame,cursor,context,2);
							BitmapOfOptionalFlagsv650NonCriticalExtensions = tempIe;
						}
						if (BitmapOfOptionalFlagsv650NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							var tempIe = new IeSysInfoType5_v650ext_IEs();
							tempIe.Decode(frame,cursor,context);
							OptionalsysInfoType5_v650ext = tempIe;
						}
						if (BitmapOfOptionalFlagsv650NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
						{
							var tempIe = new Tagv680NonCriticalExtensions();
							tempIe.Decode(frame,cursor,context);
							Optionalv680NonCriticalExtensions = tempIe;
						}
					}
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable()]
					public class Tagv680NonCriticalExtensions
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv680NonCriticalExtensions { get; internal set; }
						public IeSysInfoType5_v680ext_IEs OptionalsysInfoType5_v680ext { get; internal set; }
						public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							{
								var tempIe = new IeAsn1OptionalBitmap();
								tempIe.Decode(frame,cursor,context,2);
								BitmapOfOptionalFlagsv680NonCriticalExtensions = tempIe;
							}
							if (BitmapOfOptionalFlagsv680NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
								var tempIe = new IeSysInfoType5_v680ext_IEs();
								tempIe.Decode(frame,cursor,context);
								OptionalsysInfoType5_v680ext = tempIe;
							}
							if (BitmapOfOptionalFlagsv680NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
							{
								var tempIe = new Tagv690NonCriticalExtensions();
								tempIe.Decode(frame,cursor,context);
								Optionalv690NonCriticalExtensions = tempIe;
							}
						}
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						[Serializable()]
						public class Tagv690NonCriticalExtensions
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }
							public IeSysInfoType5_v690ext_IEs sysInfoType5_v690ext { get; internal set; }
							public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }

							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								{
									var tempIe = new IeAsn1OptionalBitmap();
									tempIe.Decode(frame,cursor,context,1);
									BitmapOfOptionalFlagsv690NonCriticalExtensions = tempIe;
								}
								{
									var tempIe = new IeSysInfoType5_v690ext_IEs();
									tempIe.Decode(frame,cursor,context);
									sysInfoType5_v690ext = tempIe;
								}
								if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									var tempIe = new Tagv770NonCriticalExtensions();
									tempIe.Decode(frame,cursor,context);
									Optionalv770NonCriticalExtensions = tempIe;
								}
							}
							[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							[Serializable()]
							public class Tagv770NonCriticalExtensions
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }
								public IeSysInfoType5_v770ext_IEs sysInfoType5_v770ext { get; internal set; }
								public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }

								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									{
										var tempIe = new IeAsn1OptionalBitmap();
										tempIe.Decode(frame,cursor,context,1);
										BitmapOfOptionalFlagsv770NonCriticalExtensions = tempIe;
									}
									{
										var tempIe = new IeSysInfoType5_v770ext_IEs();
										tempIe.Decode(frame,cursor,context);
										sysInfoType5_v770ext = tempIe;
									}
									if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
									{
										var tempIe = new Tagv860NonCriticalExtensions();
										tempIe.Decode(frame,cursor,context);
										Optionalv860NonCriticalExtensions = tempIe;
									}
								}
								[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								[Serializable()]
								public class Tagv860NonCriticalExtensions
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
									public IeSysInfoType5_v860ext_IEs sysInfoType5_v860ext { get; internal set; }
									public Tagv890NonCriticalExtensions Optionalv890NonCriticalExtensions { get; internal set; }

									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										{
											var tempIe = new IeAsn1OptionalBitmap();
											tempIe.Decode(frame,cursor,context,1);
											BitmapOfOptionalFlagsv860NonCriticalExtensions = tempIe;
										}
										{
											var tempIe = new IeSysInfoType5_v860ext_IEs();
											tempIe.Decode(frame,cursor,context);
											sysInfoType5_v860ext = tempIe;
										}
										if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											var tempIe = new Tagv890NonCriticalExtensions();
											tempIe.Decode(frame,cursor,context);
											Optionalv890NonCriticalExtensions = tempIe;
										}
									}
									[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									[Serializable()]
									public class Tagv890NonCriticalExtensions
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NonCriticalExtensions { get; internal set; }
										public IeSysInfoType5_v890ext_IEs sysInfoType5_v890ext { get; internal set; }
										public Tagv8b0NonCriticalExtensions Optionalv8b0NonCriticalExtensions { get; internal set; }

										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											{
												var tempIe = new IeAsn1OptionalBitmap();
												tempIe.Decode(frame,cursor,context,1);
												BitmapOfOptionalFlagsv890NonCriticalExtensions = tempIe;
											}
											{
												var tempIe = new IeSysInfoType5_v890ext_IEs();
												tempIe.Decode(frame,cursor,context);
												sysInfoType5_v890ext = tempIe;
											}
											if (BitmapOfOptionalFlagsv890NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
											{
												var tempIe = new Tagv8b0NonCriticalExtensions();
												tempIe.Decode(frame,cursor,context);
												Optionalv8b0NonCriticalExtensions = tempIe;
											}
										}
										[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										[Serializable()]
										public class Tagv8b0NonCriticalExtensions
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8b0NonCriticalExtensions { get; internal set; }
											public IeSysInfoType5_v8b0ext_IEs sysInfoType5_v8b0ext { get; internal set; }
											public Tagv8d0NonCriticalExtensions Optionalv8d0NonCriticalExtensions { get; internal set; }

											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
												{
													var tempIe = new IeAsn1OptionalBitmap();
													tempIe.Decode(frame,cursor,context,1);
													BitmapOfOptionalFlagsv8b0NonCriticalExtensions = tempIe;
												}
												{
													var tempIe = new IeSysInfoType5_v8b0ext_IEs();
													tempIe.Decode(frame,cursor,context);
													sysInfoType5_v8b0ext = tempIe;
												}
												if (BitmapOfOptionalFlagsv8b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
												{
													var tempIe = new Tagv8d0NonCriticalExtensions();
													tempIe.Decode(frame,cursor,context);
													Optionalv8d0NonCriticalExtensions = tempIe;
												}
											}
											[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											[Serializable()]
											public class Tagv8d0NonCriticalExtensions
											{
												public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv8d0NonCriticalExtensions { get; internal set; }
												public IeSysInfoType5_v8d0ext_IEs sysInfoType5_v8d0ext { get; internal set; }
												public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }

												public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
												{
													{
														var tempIe = new IeAsn1OptionalBitmap();
														tempIe.Decode(frame,cursor,context,1);
														BitmapOfOptionalFlagsv8d0NonCriticalExtensions = tempIe;
													}
													{
														var tempIe = new IeSysInfoType5_v8d0ext_IEs();
														tempIe.Decode(frame,cursor,context);
														sysInfoType5_v8d0ext = tempIe;
													}
													if (BitmapOfOptionalFlagsv8d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
													{
														var tempIe = new Tagva40NonCriticalExtensions();
														tempIe.Decode(frame,cursor,context);
														Optionalva40NonCriticalExtensions = tempIe;
													}
												}
												[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
												[Serializable()]
												public class Tagva40NonCriticalExtensions
												{
													public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }
													public IeSysInfoType5_va40ext_IEs sysInfoType5_va40ext { get; internal set; }
													public Tagva80NonCriticalExtensions Optionalva80NonCriticalExtensions { get; internal set; }

													public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
													{
														{
															var tempIe = new IeAsn1OptionalBitmap();
															tempIe.Decode(frame,cursor,context,1);
															BitmapOfOptionalFlagsva40NonCriticalExtensions = tempIe;
														}
														{
															var tempIe = new IeSysInfoType5_va40ext_IEs();
															tempIe.Decode(frame,cursor,context);
															sysInfoType5_va40ext = tempIe;
														}
														if (BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
														{
															var tempIe = new Tagva80NonCriticalExtensions();
															tempIe.Decode(frame,cursor,context);
															Optionalva80NonCriticalExtensions = tempIe;
														}
													}
													[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
													[Serializable()]
													public class Tagva80NonCriticalExtensions
													{
														public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva80NonCriticalExtensions { get; internal set; }
														public IeSysInfoType5_va80ext_IEs sysInfoType5_va80ext { get; internal set; }
														public IeSysInfoType5_NonCriticalExtensions_vb50_IEs Optionalvb50NonCriticalExtensions { get; internal set; }

														public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
														{
															{
																var tempIe = new IeAsn1OptionalBitmap();
																tempIe.Decode(frame,cursor,context,1);
																BitmapOfOptionalFlagsva80NonCriticalExtensions = tempIe;
															}
															{
																var tempIe = new IeSysInfoType5_va80ext_IEs();
																tempIe.Decode(frame,cursor,context);
																sysInfoType5_va80ext = tempIe;
															}
															if (BitmapOfOptionalFlagsva80NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
															{
																var tempIe = new IeSysInfoType5_NonCriticalExtensions_vb50_IEs();
																tempIe.Decode(frame,cursor,context);
																Optionalvb50NonCriticalExtensions = tempIe;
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
			}
		}
	}
}
