using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;


using DecodingContext = NORRIRA.Decoder.Framework.DecoderContext;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeInterRATHandoverInfo
	{
		public byte _choice_2 { get; internal set; }

		public Tagabsent Optionalabsent { get; internal set; }

		public IePredefinedConfigStatusList Optionalpresent { get; internal set; }

		public byte _choice_4 { get; internal set; }

		public Tagabsent_1 Optionalabsent_1 { get; internal set; }

		public IeUE_SecurityInformation Optionalpresent_1present { get; internal set; }

		public byte _choice_6 { get; internal set; }

		public Tagabsent_2 Optionalabsent_2 { get; internal set; }

		public IeUE_RadioAccessCapabilityInfoContainer Optionalpresent_2present { get; internal set; }

		public byte _choice_8 { get; internal set; }

		public Tagabsent_3 Optionalabsent_3 { get; internal set; }

		public Tagpresent_3 Optionalpresent_3 { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch ((_choice_2))
			{
				case 0:
					var tmpOptionalabsent = new Tagabsent();
					tmpOptionalabsent.Decode(frame, cursor, context);
					Optionalabsent = tmpOptionalabsent;
					break;

				case 1:
					var tmpOptionalpresent = new IePredefinedConfigStatusList();
					tmpOptionalpresent.Decode(frame, cursor, context);
					Optionalpresent = tmpOptionalpresent;
					break;


			}


			_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch ((_choice_4))
			{
				case 0:
					var tmpOptionalabsent_1 = new Tagabsent_1();
					tmpOptionalabsent_1.Decode(frame, cursor, context);
					Optionalabsent_1 = tmpOptionalabsent_1;
					break;

				case 1:
					var tmpOptionalpresent_1present = new IeUE_SecurityInformation();
					tmpOptionalpresent_1present.Decode(frame, cursor, context);
					Optionalpresent_1present = tmpOptionalpresent_1present;
					break;


			}


			_choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch ((_choice_6))
			{
				case 0:
					var tmpOptionalabsent_2 = new Tagabsent_2();
					tmpOptionalabsent_2.Decode(frame, cursor, context);
					Optionalabsent_2 = tmpOptionalabsent_2;
					break;

				case 1:
					var tmpOptionalpresent_2present = new IeUE_RadioAccessCapabilityInfoContainer();
					tmpOptionalpresent_2present.Decode(frame, cursor, context);
					Optionalpresent_2present = tmpOptionalpresent_2present;
					break;


			}


			_choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch ((_choice_8))
			{
				case 0:
					var tmpOptionalabsent_3 = new Tagabsent_3();
					tmpOptionalabsent_3.Decode(frame, cursor, context);
					Optionalabsent_3 = tmpOptionalabsent_3;
					break;

				case 1:
					var tmpOptionalpresent_3 = new Tagpresent_3();
					tmpOptionalpresent_3.Decode(frame, cursor, context);
					Optionalpresent_3 = tmpOptionalpresent_3;
					break;


			}


		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagabsent
		{

			public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
			{

			}

		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagabsent_1
		{

			public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
			{

			}

		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagabsent_2
		{

			public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
			{

			}

		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagabsent_3
		{

			public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
			{

			}

		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagpresent_3
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagspresent_3 { get; internal set; }

			public IeInterRATHandoverInfo_v390ext_IEs interRATHandoverInfo_v390ext { get; internal set; }

			public Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
			{
				var tmpBitmapOfOptionalFlagspresent_3 = new IeAsn1OptionalBitmap();
				tmpBitmapOfOptionalFlagspresent_3.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagspresent_3 = tmpBitmapOfOptionalFlagspresent_3;

				var tmpinterRATHandoverInfo_v390ext = new IeInterRATHandoverInfo_v390ext_IEs();
				tmpinterRATHandoverInfo_v390ext.Decode(frame, cursor, context);
				interRATHandoverInfo_v390ext = tmpinterRATHandoverInfo_v390ext;

				if (BitmapOfOptionalFlagspresent_3.BitFlagIsValidAndEnabled(0))
				{
					var tmpOptionalv3a0NonCriticalExtensions = new Tagv3a0NonCriticalExtensions();
					tmpOptionalv3a0NonCriticalExtensions.Decode(frame, cursor, context);
					Optionalv3a0NonCriticalExtensions = tmpOptionalv3a0NonCriticalExtensions;
				}

			}
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagv3a0NonCriticalExtensions
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; }

				public IeInterRATHandoverInfo_v3a0ext_IEs interRATHandoverInfo_v3a0ext { get; internal set; }

				public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

				public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
				{
					var tmpBitmapOfOptionalFlagsv3a0NonCriticalExtensions = new IeAsn1OptionalBitmap();
					tmpBitmapOfOptionalFlagsv3a0NonCriticalExtensions.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagsv3a0NonCriticalExtensions = tmpBitmapOfOptionalFlagsv3a0NonCriticalExtensions;

					var tmpinterRATHandoverInfo_v3a0ext = new IeInterRATHandoverInfo_v3a0ext_IEs();
					tmpinterRATHandoverInfo_v3a0ext.Decode(frame, cursor, context);
					interRATHandoverInfo_v3a0ext = tmpinterRATHandoverInfo_v3a0ext;

					if (BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
					{
						var tmpOptionallaterNonCriticalExtensions = new TaglaterNonCriticalExtensions();
						tmpOptionallaterNonCriticalExtensions.Decode(frame, cursor, context);
						OptionallaterNonCriticalExtensions = tmpOptionallaterNonCriticalExtensions;
					}

				}
				[Serializable()]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TaglaterNonCriticalExtensions
				{
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

					public IeInterRATHandoverInfo_v3d0ext_IEs interRATHandoverInfo_v3d0ext { get; internal set; }

					public TaginterRATHandoverInfo_r3_add_ext OptionalinterRATHandoverInfo_r3_add_ext { get; internal set; }

					public Tagv3g0NonCriticalExtensions Optionalv3g0NonCriticalExtensions { get; internal set; }

					public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
					{
						var tmpBitmapOfOptionalFlagslaterNonCriticalExtensions = new IeAsn1OptionalBitmap();
						tmpBitmapOfOptionalFlagslaterNonCriticalExtensions.Decode(frame, cursor, context, 2);
						BitmapOfOptionalFlagslaterNonCriticalExtensions = tmpBitmapOfOptionalFlagslaterNonCriticalExtensions;

						var tmpinterRATHandoverInfo_v3d0ext = new IeInterRATHandoverInfo_v3d0ext_IEs();
						tmpinterRATHandoverInfo_v3d0ext.Decode(frame, cursor, context);
						interRATHandoverInfo_v3d0ext = tmpinterRATHandoverInfo_v3d0ext;

						if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
						{
							var tmpOptionalinterRATHandoverInfo_r3_add_ext = new TaginterRATHandoverInfo_r3_add_ext();
							tmpOptionalinterRATHandoverInfo_r3_add_ext.Decode(frame, cursor, context);
							OptionalinterRATHandoverInfo_r3_add_ext = tmpOptionalinterRATHandoverInfo_r3_add_ext;
						}

						if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
						{
							var tmpOptionalv3g0NonCriticalExtensions = new Tagv3g0NonCriticalExtensions();
							tmpOptionalv3g0NonCriticalExtensions.Decode(frame, cursor, context);
							Optionalv3g0NonCriticalExtensions = tmpOptionalv3g0NonCriticalExtensions;
						}

					}
					[Serializable()]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class TaginterRATHandoverInfo_r3_add_ext
					{
						public IeAsn1PerSemiConstrainedWholeNumber bitStringLengthinterRATHandoverInfo_r3_add_ext { get; internal set; }

						public IeInterRATHandoverInfo_r3_add_ext_IEs containing { get; internal set; }

						public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
						{
							var tmpbitStringLengthinterRATHandoverInfo_r3_add_ext = new IeAsn1PerSemiConstrainedWholeNumber();
							tmpbitStringLengthinterRATHandoverInfo_r3_add_ext.Decode(frame, cursor, context);
							bitStringLengthinterRATHandoverInfo_r3_add_ext = tmpbitStringLengthinterRATHandoverInfo_r3_add_ext;

							cursor.PushBitLimit((int)bitStringLengthinterRATHandoverInfo_r3_add_ext.value);

							try
							{

								var tmpcontaining = new IeInterRATHandoverInfo_r3_add_ext_IEs();
								tmpcontaining.Decode(frame, cursor, context);
								containing = tmpcontaining;

							}
							finally
							{
								cursor.PopBitLimit();
							}

						}

					}
					[Serializable()]
					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					public class Tagv3g0NonCriticalExtensions
					{
						public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3g0NonCriticalExtensions { get; internal set; }

						public IeInterRATHandoverInfo_v3g0ext_IEs interRATHandoverInfo_v3g0ext { get; internal set; }

						public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }

						public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
						{
							var tmpBitmapOfOptionalFlagsv3g0NonCriticalExtensions = new IeAsn1OptionalBitmap();
							tmpBitmapOfOptionalFlagsv3g0NonCriticalExtensions.Decode(frame, cursor, context, 1);
							BitmapOfOptionalFlagsv3g0NonCriticalExtensions = tmpBitmapOfOptionalFlagsv3g0NonCriticalExtensions;

							var tmpinterRATHandoverInfo_v3g0ext = new IeInterRATHandoverInfo_v3g0ext_IEs();
							tmpinterRATHandoverInfo_v3g0ext.Decode(frame, cursor, context);
							interRATHandoverInfo_v3g0ext = tmpinterRATHandoverInfo_v3g0ext;

							if (BitmapOfOptionalFlagsv3g0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
							{
								var tmpOptionalv4b0NonCriticalExtensions = new Tagv4b0NonCriticalExtensions();
								tmpOptionalv4b0NonCriticalExtensions.Decode(frame, cursor, context);
								Optionalv4b0NonCriticalExtensions = tmpOptionalv4b0NonCriticalExtensions;
							}

						}
						[Serializable()]
						[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
						public class Tagv4b0NonCriticalExtensions
						{
							public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }

							public IeInterRATHandoverInfo_v4b0ext_IEs interRATHandoverInfo_v4b0ext { get; internal set; }

							public Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions { get; internal set; }

							public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
							{
								var tmpBitmapOfOptionalFlagsv4b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
								tmpBitmapOfOptionalFlagsv4b0NonCriticalExtensions.Decode(frame, cursor, context, 1);
								BitmapOfOptionalFlagsv4b0NonCriticalExtensions = tmpBitmapOfOptionalFlagsv4b0NonCriticalExtensions;

								var tmpinterRATHandoverInfo_v4b0ext = new IeInterRATHandoverInfo_v4b0ext_IEs();
								tmpinterRATHandoverInfo_v4b0ext.Decode(frame, cursor, context);
								interRATHandoverInfo_v4b0ext = tmpinterRATHandoverInfo_v4b0ext;

								if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
								{
									var tmpOptionalv4d0NonCriticalExtensions = new Tagv4d0NonCriticalExtensions();
									tmpOptionalv4d0NonCriticalExtensions.Decode(frame, cursor, context);
									Optionalv4d0NonCriticalExtensions = tmpOptionalv4d0NonCriticalExtensions;
								}

							}
							[Serializable()]
							[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
							public class Tagv4d0NonCriticalExtensions
							{
								public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions { get; internal set; }

								public IeInterRATHandoverInfo_v4d0ext_IEs interRATHandoverInfo_v4d0ext { get; internal set; }

								public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }

								public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
								{
									var tmpBitmapOfOptionalFlagsv4d0NonCriticalExtensions = new IeAsn1OptionalBitmap();
									tmpBitmapOfOptionalFlagsv4d0NonCriticalExtensions.Decode(frame, cursor, context, 1);
									BitmapOfOptionalFlagsv4d0NonCriticalExtensions = tmpBitmapOfOptionalFlagsv4d0NonCriticalExtensions;

									var tmpinterRATHandoverInfo_v4d0ext = new IeInterRATHandoverInfo_v4d0ext_IEs();
									tmpinterRATHandoverInfo_v4d0ext.Decode(frame, cursor, context);
									interRATHandoverInfo_v4d0ext = tmpinterRATHandoverInfo_v4d0ext;

									if (BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
									{
										var tmpOptionalv590NonCriticalExtensions = new Tagv590NonCriticalExtensions();
										tmpOptionalv590NonCriticalExtensions.Decode(frame, cursor, context);
										Optionalv590NonCriticalExtensions = tmpOptionalv590NonCriticalExtensions;
									}

								}
								[Serializable()]
								[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
								public class Tagv590NonCriticalExtensions
								{
									public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }

									public IeInterRATHandoverInfo_v590ext_IEs interRATHandoverInfo_v590ext { get; internal set; }

									public Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }

									public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
									{
										var tmpBitmapOfOptionalFlagsv590NonCriticalExtensions = new IeAsn1OptionalBitmap();
										tmpBitmapOfOptionalFlagsv590NonCriticalExtensions.Decode(frame, cursor, context, 1);
										BitmapOfOptionalFlagsv590NonCriticalExtensions = tmpBitmapOfOptionalFlagsv590NonCriticalExtensions;

										var tmpinterRATHandoverInfo_v590ext = new IeInterRATHandoverInfo_v590ext_IEs();
										tmpinterRATHandoverInfo_v590ext.Decode(frame, cursor, context);
										interRATHandoverInfo_v590ext = tmpinterRATHandoverInfo_v590ext;

										if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
										{
											var tmpOptionalv690NonCriticalExtensions = new Tagv690NonCriticalExtensions();
											tmpOptionalv690NonCriticalExtensions.Decode(frame, cursor, context);
											Optionalv690NonCriticalExtensions = tmpOptionalv690NonCriticalExtensions;
										}

									}
									[Serializable()]
									[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
									public class Tagv690NonCriticalExtensions
									{
										public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }

										public IeInterRATHandoverInfo_v690ext_IEs interRATHandoverInfo_v690ext { get; internal set; }

										public IeInterRATHandoverInfo_NonCriticalExtension_v6b0_IEs Optionalv6b0NonCriticalExtensions { get; internal set; }

										public void Decode(DataFrame frame, Cursor cursor, DecodingContext context)
										{
											var tmpBitmapOfOptionalFlagsv690NonCriticalExtensions = new IeAsn1OptionalBitmap();
											tmpBitmapOfOptionalFlagsv690NonCriticalExtensions.Decode(frame, cursor, context, 1);
											BitmapOfOptionalFlagsv690NonCriticalExtensions = tmpBitmapOfOptionalFlagsv690NonCriticalExtensions;

											var tmpinterRATHandoverInfo_v690ext = new IeInterRATHandoverInfo_v690ext_IEs();
											tmpinterRATHandoverInfo_v690ext.Decode(frame, cursor, context);
											interRATHandoverInfo_v690ext = tmpinterRATHandoverInfo_v690ext;

											if (BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
											{
												var tmpOptionalv6b0NonCriticalExtensions = new IeInterRATHandoverInfo_NonCriticalExtension_v6b0_IEs();
												tmpOptionalv6b0NonCriticalExtensions.Decode(frame, cursor, context);
												Optionalv6b0NonCriticalExtensions = tmpOptionalv6b0NonCriticalExtensions;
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
