namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.DataModel;
	public partial class IePUCCH_ConfigDedicated_v1020
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagpucch_Format_r10
		{
			private byte choice_2;
			private Tagformat3_r10 format3_r10;
			private TagchannelSelection_r10 channelSelection_r10;
			public byte _choice_2
			{
				get
				{
					return this.choice_2;
				}
				internal set
				{
					this.choice_2 = value;
				}
			}
			public Tagformat3_r10 Optionalformat3_r10
			{
				get
				{
					return this.format3_r10;
				}
				internal set
				{
					this.format3_r10 = value;
				}
			}
			public TagchannelSelection_r10 OptionalchannelSelection_r10
			{
				get
				{
					return this.channelSelection_r10;
				}
				internal set
				{
					this.channelSelection_r10 = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (this._choice_2)
				{
				default:
					return;
				case 0:
				{
					Tagformat3_r10 format3 = new Tagformat3_r10();
					format3.Decode(frame, cursor, context);
					this.Optionalformat3_r10 = format3;
					return;
				}
				case 1:
				{
					TagchannelSelection_r10 channelSelection = new TagchannelSelection_r10();
					channelSelection.Decode(frame, cursor, context);
					this.OptionalchannelSelection_r10 = channelSelection;
					return;
				}
				}
			}

			public Tagpucch_Format_r10()
			{
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class Tagformat3_r10
			{
				private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
				private Tagn3PUCCH_AN_List_r10 n3PUCCH_AN_List_r10;
				private TagtwoAntennaPortActivatedPUCCH_Format3_r10 twoAntennaPortActivatedPUCCH_Format3_r10;
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsformat3_r10
				{
					get
					{
						return this.bitmapOfOptionalFlags;
					}
					internal set
					{
						this.bitmapOfOptionalFlags = value;
					}
				}
				public Tagn3PUCCH_AN_List_r10 Optionaln3PUCCH_AN_List_r10
				{
					get
					{
						return this.n3PUCCH_AN_List_r10;
					}
					internal set
					{
						this.n3PUCCH_AN_List_r10 = value;
					}
				}
				public TagtwoAntennaPortActivatedPUCCH_Format3_r10 OptionaltwoAntennaPortActivatedPUCCH_Format3_r10
				{
					get
					{
						return this.twoAntennaPortActivatedPUCCH_Format3_r10;
					}
					internal set
					{
						this.twoAntennaPortActivatedPUCCH_Format3_r10 = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
					bitmap.Decode(frame, cursor, context, 2);
					this.BitmapOfOptionalFlagsformat3_r10 = bitmap;
					if (this.BitmapOfOptionalFlagsformat3_r10.BitFlagIsValidAndEnabled(0))
					{
						Tagn3PUCCH_AN_List_r10 n3List = new Tagn3PUCCH_AN_List_r10();
						n3List.Decode(frame, cursor, context);
						this.Optionaln3PUCCH_AN_List_r10 = n3List;
					}
					if (!this.BitmapOfOptionalFlagsformat3_r10.BitFlagIsValidAndEnabled(1))
					{
						return;
					}
					TagtwoAntennaPortActivatedPUCCH_Format3_r10 twoAntennaPort = new TagtwoAntennaPortActivatedPUCCH_Format3_r10();
					twoAntennaPort.Decode(frame, cursor, context);
					this.OptionaltwoAntennaPortActivatedPUCCH_Format3_r10 = twoAntennaPort;
				}

				public Tagformat3_r10()
				{
				}

				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class Tagn3PUCCH_AN_List_r10
				{
					private ReadOnlyCollection<ushort> m__sequence_1;
					private byte sequence_1_size;
					public byte _sequence_1_size
					{
						get
						{
							return this.sequence_1_size;
						}
						internal set
						{
							this.sequence_1_size = value;
						}
					}
					public ReadOnlyCollection<ushort> _sequence_1
					{
						get
						{
							if (this.m__sequence_1 == null)
							{
								this.m__sequence_1 = new ReadOnlyCollection<ushort>(new List<ushort>());
							}
							return this.m__sequence_1;
						}
						internal set
						{
							this.m__sequence_1 = value;
						}
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
						int size;
						if ((long)(ulong)this._sequence_1_size > 4L)
						{
							size = 4;
						}
						else
						{
							size = this._sequence_1_size;
						}
						List<ushort> list = new List<ushort>(size);
						for (int num = 0; num < 4 && num < this._sequence_1_size; num++)
						{
							list.Add((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));
						}
						this._sequence_1 = new ReadOnlyCollection<ushort>(list);
					}
				}

				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class TagtwoAntennaPortActivatedPUCCH_Format3_r10
				{
					private byte choice_4;
					private Tagrelease release;
					private Tagsetup setup;
					public byte _choice_4
					{
						get
						{
							return this.choice_4;
						}
						internal set
						{
							this.choice_4 = value;
						}
					}
					public Tagrelease Optionalrelease
					{
						get
						{
							return this.release;
						}
						internal set
						{
							this.release = value;
						}
					}
					public Tagsetup Optionalsetup
					{
						get
						{
							return this.setup;
						}
						internal set
						{
							this.setup = value;
						}
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						switch (this._choice_4)
						{
						default:
							return;
						case 0:
						{
							Tagrelease releaseValue = new Tagrelease();
							releaseValue.Decode(frame, cursor, context);
							this.Optionalrelease = releaseValue;
							break;
						}
						case 1:
						{
							Tagsetup setupValue = new Tagsetup();
							setupValue.Decode(frame, cursor, context);
							this.Optionalsetup = setupValue;
							break;
						}
						}
					}

					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class Tagrelease
					{
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
						}
						public Tagrelease()
						{
						}
					}

					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class Tagsetup
					{
						private ReadOnlyCollection<ushort> m__sequence_2;
						private byte sequence_2_size;
						public byte _sequence_2_size
						{
							get
							{
								return this.sequence_2_size;
							}
							internal set
							{
								this.sequence_2_size = value;
							}
						}
						public ReadOnlyCollection<ushort> _sequence_2
						{
							get
							{
								if (this.m__sequence_2 == null)
								{
									this.m__sequence_2 = new ReadOnlyCollection<ushort>(new List<ushort>());
								}
								return this.m__sequence_2;
							}
							internal set
							{
								this.m__sequence_2 = value;
							}
						}
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							this._sequence_2_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
							int size;
							if ((long)(ulong)this._sequence_2_size > 4L)
							{
								size = 4;
							}
							else
							{
								size = this._sequence_2_size;
							}
							List<ushort> list = new List<ushort>(size);
							for (int num = 0; num < 4 && num < this._sequence_2_size; num++)
							{
								list.Add((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));
							}
							this._sequence_2 = new ReadOnlyCollection<ushort>(list);
						}

						public Tagsetup()
						{
						}

					}

				}

			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagchannelSelection_r10
			{
				private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
				private Tagn1PUCCH_AN_CS_r10 n1PUCCH_AN_CS_r10;
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagschannelSelection_r10
				{
					get
					{
						return this.bitmapOfOptionalFlags;
					}
					internal set
					{
						this.bitmapOfOptionalFlags = value;
					}
				}
				public Tagn1PUCCH_AN_CS_r10 Optionaln1PUCCH_AN_CS_r10
				{
					get
					{
						return this.n1PUCCH_AN_CS_r10;
					}
					internal set
					{
						this.n1PUCCH_AN_CS_r10 = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
					bitmap.Decode(frame, cursor, context, 1);
					this.BitmapOfOptionalFlagschannelSelection_r10 = bitmap;
					if (!this.BitmapOfOptionalFlagschannelSelection_r10.BitFlagIsValidAndEnabled(0))
					{
						return;
					}
					Tagn1PUCCH_AN_CS_r10 n1CS = new Tagn1PUCCH_AN_CS_r10();
					n1CS.Decode(frame, cursor, context);
					this.Optionaln1PUCCH_AN_CS_r10 = n1CS;
				}

				public TagchannelSelection_r10()
				{
				}

				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				[Serializable]
				public class Tagn1PUCCH_AN_CS_r10
				{
					private byte choice_6;
					private Tagrelease_1 release_1;
					private Tagsetup_1 setup_1;
					public byte _choice_6
					{
						get
						{
							return this.choice_6;
						}
						internal set
						{
							this.choice_6 = value;
						}
					}
					public Tagrelease_1 Optionalrelease_1
					{
						get
						{
							return this.release_1;
						}
						internal set
						{
							this.release_1 = value;
						}
					}
					public Tagsetup_1 Optionalsetup_1
					{
						get
						{
							return this.setup_1;
						}
						internal set
						{
							this.setup_1 = value;
						}
					}
					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						this._choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						switch (this._choice_6)
						{
						default:
							return;
						case 0:
						{
							Tagrelease_1 releaseValue = new Tagrelease_1();
							releaseValue.Decode(frame, cursor, context);
							this.Optionalrelease_1 = releaseValue;
							break;
						}
						case 1:
						{
							Tagsetup_1 setupValue = new Tagsetup_1();
							setupValue.Decode(frame, cursor, context);
							this.Optionalsetup_1 = setupValue;
							break;
						}
						}
					}

					public Tagn1PUCCH_AN_CS_r10()
					{
					}

					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class Tagrelease_1
					{
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
						}

						public Tagrelease_1()
						{
						}

					}

					[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
					[Serializable]
					public class Tagsetup_1
					{
						private ReadOnlyCollection<IeN1PUCCH_AN_CS_r10> m__sequence_3;
						private byte sequence_3_size;
						public byte _sequence_3_size
						{
							get
							{
								return this.sequence_3_size;
							}
							internal set
							{
								this.sequence_3_size = value;
							}
						}
						public ReadOnlyCollection<IeN1PUCCH_AN_CS_r10> _sequence_3
						{
							get
							{
								if (this.m__sequence_3 == null)
								{
									this.m__sequence_3 = new ReadOnlyCollection<IeN1PUCCH_AN_CS_r10>(new List<IeN1PUCCH_AN_CS_r10>());
								}
								return this.m__sequence_3;
							}
							internal set
							{
								this.m__sequence_3 = value;
							}
						}
						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							this._sequence_3_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
							int size;
							if ((long)(ulong)this._sequence_3_size > 2L)
							{
								size = 2;
							}
							else
							{
								size = this._sequence_3_size;
							}
							List<IeN1PUCCH_AN_CS_r10> list = new List<IeN1PUCCH_AN_CS_r10>(size);
							for (int num = 0; num < 2 && num < this._sequence_3_size; num++)
							{
								IeN1PUCCH_AN_CS_r10 item = new IeN1PUCCH_AN_CS_r10();
								item.Decode(frame, cursor, context);
								list.Add(item);
							}
							this._sequence_3 = new ReadOnlyCollection<IeN1PUCCH_AN_CS_r10>(list);
						}
						public Tagsetup_1()
						{
						}
					}
				}

			}

		}

	}
}
