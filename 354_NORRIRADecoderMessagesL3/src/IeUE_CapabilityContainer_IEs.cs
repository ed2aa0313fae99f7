#pragma warning disable 169, 414, 649
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUE_CapabilityContainer_IEs
{
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

	public IeUE_RadioAccessCapability_v690ext ue_RadioAccessCapability_v690ext { get; internal set; }

	public IeInterRAT_UE_RadioAccessCapability_v690ext Optionalue_RATSpecificCapability_v690ext { get; internal set; }

	public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions { get; internal set; }


	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeAsn1OptionalBitmap val = new IeAsn1OptionalBitmap();
		val.Decode(frame, cursor, context, 2);
		BitmapOfOptionalFlags = val;
		IeUE_RadioAccessCapability_v690ext val2 = new IeUE_RadioAccessCapability_v690ext();
		val2.Decode(frame, cursor, context);
		ue_RadioAccessCapability_v690ext = val2;
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			IeInterRAT_UE_RadioAccessCapability_v690ext val3 = new IeInterRAT_UE_RadioAccessCapability_v690ext();
			val3.Decode(frame, cursor, context);
			Optionalue_RATSpecificCapability_v690ext = val3;
		}
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		{
			Tagv6b0NonCriticalExtensions val4 = new Tagv6b0NonCriticalExtensions();
			val4.Decode(frame, cursor, context);
			Optionalv6b0NonCriticalExtensions = val4;
		}
	}
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagv6b0NonCriticalExtensions
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }

		public IeUE_RadioAccessCapability_v6b0ext_IEs ue_RadioAccessCapability_v6b0ext { get; internal set; }

		public Tagv6e0NonCriticalExtensions Optionalv6e0NonCriticalExtensions { get; internal set; }


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap val = new IeAsn1OptionalBitmap();
			val.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlagsv6b0NonCriticalExtensions = val;
			IeUE_RadioAccessCapability_v6b0ext_IEs val2 = new IeUE_RadioAccessCapability_v6b0ext_IEs();
			val2.Decode(frame, cursor, context);
			ue_RadioAccessCapability_v6b0ext = val2;
			if (BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
			{
				Tagv6e0NonCriticalExtensions val3 = new Tagv6e0NonCriticalExtensions();
				val3.Decode(frame, cursor, context);
				Optionalv6e0NonCriticalExtensions = val3;
			}
		}
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagv6e0NonCriticalExtensions
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6e0NonCriticalExtensions { get; internal set; }

			public IeUE_RadioAccessCapability_v6e0ext_IEs ue_RadioAccessCapability_v6e0ext { get; internal set; }

			public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }


			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap val = new IeAsn1OptionalBitmap();
				val.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagsv6e0NonCriticalExtensions = val;
				IeUE_RadioAccessCapability_v6e0ext_IEs val2 = new IeUE_RadioAccessCapability_v6e0ext_IEs();
				val2.Decode(frame, cursor, context);
				ue_RadioAccessCapability_v6e0ext = val2;
				if (BitmapOfOptionalFlagsv6e0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
				{
					Tagv770NonCriticalExtensions val3 = new Tagv770NonCriticalExtensions();
					val3.Decode(frame, cursor, context);
					Optionalv770NonCriticalExtensions = val3;
				}
			}
			[Serializable]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagv770NonCriticalExtensions
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

				public IeUE_RadioAccessCapability_v770ext_IEs ue_RadioAccessCapability_v770ext { get; internal set; }

				public Tagv790NonCriticalExtensions Optionalv790NonCriticalExtensions { get; internal set; }


				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap val = new IeAsn1OptionalBitmap();
					val.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagsv770NonCriticalExtensions = val;
					IeUE_RadioAccessCapability_v770ext_IEs val2 = new IeUE_RadioAccessCapability_v770ext_IEs();
					val2.Decode(frame, cursor, context);
					ue_RadioAccessCapability_v770ext = val2;
					if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						Tagv790NonCriticalExtensions val3 = new Tagv790NonCriticalExtensions();
						val3.Decode(frame, cursor, context);
						Optionalv790NonCriticalExtensions = val3;
					}
				}
				[Serializable]
				[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class Tagv790NonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv790NonCriticalExtensions { get; internal set; }

					public IeUE_RadioAccessCapability_v790ext_IEs ue_RadioAccessCapability_v790ext { get; internal set; }

					public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }


					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeAsn1OptionalBitmap val = new IeAsn1OptionalBitmap();
						val.Decode(frame, cursor, context, 1);
						BitmapOfOptionalFlagsv790NonCriticalExtensions = val;
						IeUE_RadioAccessCapability_v790ext_IEs val2 = new IeUE_RadioAccessCapability_v790ext_IEs();
						val2.Decode(frame, cursor, context);
						ue_RadioAccessCapability_v790ext = val2;
						if (BitmapOfOptionalFlagsv790NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							Tagv860NonCriticalExtensions val3 = new Tagv860NonCriticalExtensions();
							val3.Decode(frame, cursor, context);
							Optionalv860NonCriticalExtensions = val3;
						}
					}
					[Serializable]
					[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class Tagv860NonCriticalExtensions
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }

						public IeUE_RadioAccessCapability_v860ext_IEs ue_RadioAccessCapability_v860ext { get; internal set; }

						public IeInterRAT_UE_RadioAccessCapability_v860ext Optionalue_RATSpecificCapability_v860ext { get; internal set; }

						public Tagv880NonCriticalExtensions Optionalv880NonCriticalExtensions { get; internal set; }


						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							IeAsn1OptionalBitmap val = new IeAsn1OptionalBitmap();
							val.Decode(frame, cursor, context, 2);
							BitmapOfOptionalFlagsv860NonCriticalExtensions = val;
							IeUE_RadioAccessCapability_v860ext_IEs val2 = new IeUE_RadioAccessCapability_v860ext_IEs();
							val2.Decode(frame, cursor, context);
							ue_RadioAccessCapability_v860ext = val2;
							if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
								IeInterRAT_UE_RadioAccessCapability_v860ext val3 = new IeInterRAT_UE_RadioAccessCapability_v860ext();
								val3.Decode(frame, cursor, context);
								Optionalue_RATSpecificCapability_v860ext = val3;
							}
							if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
							{
								Tagv880NonCriticalExtensions val4 = new Tagv880NonCriticalExtensions();
								val4.Decode(frame, cursor, context);
								Optionalv880NonCriticalExtensions = val4;
							}
						}
						[Serializable]
						[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class Tagv880NonCriticalExtensions
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv880NonCriticalExtensions { get; internal set; }

							public IeUE_RadioAccessCapability_v880ext_IEs ue_RadioAccessCapability_v880ext { get; internal set; }

							public Tagv890NonCriticalExtensions Optionalv890NonCriticalExtensions { get; internal set; }


							public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
							{
								IeAsn1OptionalBitmap val = new IeAsn1OptionalBitmap();
								val.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv880NonCriticalExtensions = val;
								IeUE_RadioAccessCapability_v880ext_IEs val2 = new IeUE_RadioAccessCapability_v880ext_IEs();
								val2.Decode(frame, cursor, context);
								ue_RadioAccessCapability_v880ext = val2;
								if (BitmapOfOptionalFlagsv880NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									Tagv890NonCriticalExtensions val3 = new Tagv890NonCriticalExtensions();
									val3.Decode(frame, cursor, context);
									Optionalv890NonCriticalExtensions = val3;
								}
							}
							[Serializable]
							[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class Tagv890NonCriticalExtensions
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv890NonCriticalExtensions { get; internal set; }

								public IeUE_RadioAccessCapability_v890ext_IEs ue_RadioAccessCapability_v890ext { get; internal set; }

								public Tagv920NonCriticalExtensions Optionalv920NonCriticalExtensions { get; internal set; }


								public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
								{
									IeAsn1OptionalBitmap val = new IeAsn1OptionalBitmap();
									val.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv890NonCriticalExtensions = val;
									IeUE_RadioAccessCapability_v890ext_IEs val2 = new IeUE_RadioAccessCapability_v890ext_IEs();
									val2.Decode(frame, cursor, context);
									ue_RadioAccessCapability_v890ext = val2;
									if (BitmapOfOptionalFlagsv890NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
									{
										Tagv920NonCriticalExtensions val3 = new Tagv920NonCriticalExtensions();
										val3.Decode(frame, cursor, context);
										Optionalv920NonCriticalExtensions = val3;
									}
								}
								[Serializable]
								[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								public class Tagv920NonCriticalExtensions
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv920NonCriticalExtensions { get; internal set; }

									public IeUE_RadioAccessCapability_v920ext_IEs ue_RadioAccessCapability_v920ext { get; internal set; }

									public Tagv970NonCriticalExtensions Optionalv970NonCriticalExtensions { get; internal set; }


									public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
									{
										IeAsn1OptionalBitmap val = new IeAsn1OptionalBitmap();
										val.Decode(frame, cursor, context, 1);
										BitmapOfOptionalFlagsv920NonCriticalExtensions = val;
										IeUE_RadioAccessCapability_v920ext_IEs val2 = new IeUE_RadioAccessCapability_v920ext_IEs();
										val2.Decode(frame, cursor, context);
										ue_RadioAccessCapability_v920ext = val2;
										if (BitmapOfOptionalFlagsv920NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											Tagv970NonCriticalExtensions val3 = new Tagv970NonCriticalExtensions();
											val3.Decode(frame, cursor, context);
											Optionalv970NonCriticalExtensions = val3;
										}
									}
									[Serializable]
									[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									public class Tagv970NonCriticalExtensions
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv970NonCriticalExtensions { get; internal set; }

										public IeUE_RadioAccessCapability_v970ext_IEs ue_RadioAccessCapability_v970ext { get; internal set; }

										public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }


										public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
										{
											IeAsn1OptionalBitmap val = new IeAsn1OptionalBitmap();
											val.Decode(frame, cursor, context, 1);
											BitmapOfOptionalFlagsv970NonCriticalExtensions = val;
											IeUE_RadioAccessCapability_v970ext_IEs val2 = new IeUE_RadioAccessCapability_v970ext_IEs();
											val2.Decode(frame, cursor, context);
											ue_RadioAccessCapability_v970ext = val2;
											if (BitmapOfOptionalFlagsv970NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
											{
												Tagva40NonCriticalExtensions val3 = new Tagva40NonCriticalExtensions();
												val3.Decode(frame, cursor, context);
												Optionalva40NonCriticalExtensions = val3;
											}
										}
										[Serializable]
										[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
										public class Tagva40NonCriticalExtensions
										{
											public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }

											public IeUE_RadioAccessCapability_va40ext_IEs ue_RadioAccessCapability_va40ext { get; internal set; }

											public Tagva60NonCriticalExtensions Optionalva60NonCriticalExtensions { get; internal set; }


											public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
											{
												IeAsn1OptionalBitmap val = new IeAsn1OptionalBitmap();
												val.Decode(frame, cursor, context, 1);
												BitmapOfOptionalFlagsva40NonCriticalExtensions = val;
												IeUE_RadioAccessCapability_va40ext_IEs val2 = new IeUE_RadioAccessCapability_va40ext_IEs();
												val2.Decode(frame, cursor, context);
												ue_RadioAccessCapability_va40ext = val2;
												if (BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
												{
													Tagva60NonCriticalExtensions val3 = new Tagva60NonCriticalExtensions();
													val3.Decode(frame, cursor, context);
													Optionalva60NonCriticalExtensions = val3;
												}
											}
											[Serializable]
											[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
											public class Tagva60NonCriticalExtensions
											{
												public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva60NonCriticalExtensions { get; internal set; }

												public IeUE_RadioAccessCapability_va60ext_IEs ue_RadioAccessCapability_va60ext { get; internal set; }

												public Tagva80NonCriticalExtensions Optionalva80NonCriticalExtensions { get; internal set; }


												public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
												{
													IeAsn1OptionalBitmap val = new IeAsn1OptionalBitmap();
													val.Decode(frame, cursor, context, 1);
													BitmapOfOptionalFlagsva60NonCriticalExtensions = val;
													IeUE_RadioAccessCapability_va60ext_IEs val2 = new IeUE_RadioAccessCapability_va60ext_IEs();
													val2.Decode(frame, cursor, context);
													ue_RadioAccessCapability_va60ext = val2;
													if (BitmapOfOptionalFlagsva60NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
													{
														Tagva80NonCriticalExtensions val3 = new Tagva80NonCriticalExtensions();
														val3.Decode(frame, cursor, context);
														Optionalva80NonCriticalExtensions = val3;
													}
												}
												[Serializable]
												[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
												public class Tagva80NonCriticalExtensions
												{
													public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva80NonCriticalExtensions { get; internal set; }

													public IeUE_RadioAccessCapability_va80ext_IEs ue_RadioAccessCapability_va80ext { get; internal set; }

													public IeUE_RadioAccessCapability_LaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }


													public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
													{
														IeAsn1OptionalBitmap val = new IeAsn1OptionalBitmap();
														val.Decode(frame, cursor, context, 1);
														BitmapOfOptionalFlagsva80NonCriticalExtensions = val;
														IeUE_RadioAccessCapability_va80ext_IEs val2 = new IeUE_RadioAccessCapability_va80ext_IEs();
														val2.Decode(frame, cursor, context);
														ue_RadioAccessCapability_va80ext = val2;
														if (BitmapOfOptionalFlagsva80NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
														{
															IeUE_RadioAccessCapability_LaterNonCriticalExtensions val3 = new IeUE_RadioAccessCapability_LaterNonCriticalExtensions();
															val3.Decode(frame, cursor, context);
															OptionallaterNonCriticalExtensions = val3;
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
