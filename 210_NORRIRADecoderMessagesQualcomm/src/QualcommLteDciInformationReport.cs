using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
namespace  NORRIRA.Decoder.Messages.Qualcomm
{
	[DisplayName("ML1 DCI Information Report")]
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(45420, typeof(QualcommLteLogrecordMessage))]
	[Message(MessageIdentity.QualcommLteDciInformationReport)]
	public class QualcommLteDciInformationReport : QualcommLteLogrecordMessage
	{
		private byte m_version;
		private TagVersionKnown m_optionalVersionKnown;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteDciInformationReport));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteDciInformationReport(identity, data);
		}

		protected QualcommLteDciInformationReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public byte Version
		{
			get
			{
				return m_version;
			}
			internal set
			{
				m_version = value;
			}
		}

		public TagVersionKnown OptionalVersionKnown
		{
			get
			{
				return m_optionalVersionKnown;
			}
			internal set
			{
				m_optionalVersionKnown = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Version < 1 || Version > 6)
			{
				context.AddRangeFaultWarning(Conversions.ToString(12274), (object)Version, Conversions.ToString(3211), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			if (Version >= 1)
			{
				TagVersionKnown versionKnown = new TagVersionKnown();
				versionKnown.Decode(frame, cursor, context, Version);
				OptionalVersionKnown = versionKnown;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersionKnown
		{
			private TagVersionLt5 m_optionalVersionLt5;
			private TagVersion5 m_optionalVersion5;
			private TagVersion6 m_optionalVersion6;
			public TagVersionLt5 OptionalVersionLt5
			{
				get
				{
					return m_optionalVersionLt5;
				}
				internal set
				{
					m_optionalVersionLt5 = value;
				}
			}

			public TagVersion5 OptionalVersion5
			{
				get
				{
					return m_optionalVersion5;
				}
				internal set
				{
					m_optionalVersion5 = value;
				}
			}

			public TagVersion6 OptionalVersion6
			{
				get
				{
					return m_optionalVersion6;
				}
				internal set
				{
					m_optionalVersion6 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
			{
				if (Version < 5)
				{
					TagVersionLt5 versionLt5 = new TagVersionLt5();
					versionLt5.Decode(frame, cursor, context, Version);
					OptionalVersionLt5 = versionLt5;
				}
				else if (Version == 5)
				{
					TagVersion5 version5 = new TagVersion5();
					version5.Decode(frame, cursor, context);
					OptionalVersion5 = version5;
				}
				else if (Version == 6)
				{
					TagVersion6 version6 = new TagVersion6();
					version6.Decode(frame, cursor, context);
					OptionalVersion6 = version6;
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVersionLt5
			{
				private ReadOnlyCollection<IeDciInformationItem> m_records;
				private byte m_numberOfRecords;
				public byte NumberOfRecords
				{
					get
					{
						return m_numberOfRecords;
					}
					internal set
					{
						m_numberOfRecords = value;
					}
				}

				public ReadOnlyCollection<IeDciInformationItem> Records
				{
					get
					{
						if (m_records == null)
						{
							m_records = new ReadOnlyCollection<IeDciInformationItem>(new List<IeDciInformationItem>());
						}
						return m_records;
					}
					internal set
					{
						m_records = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
				{
					cursor.Move(16);
					NumberOfRecords = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if (NumberOfRecords < 1 || NumberOfRecords > 50)
					{
						context.AddRangeFaultWarning(Conversions.ToString(43235), (object)NumberOfRecords, Conversions.ToString(17770), cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					int capacity;
					if (NumberOfRecords > 50)
					{
						capacity = 50;
					}
					else
					{
						capacity = NumberOfRecords;
					}
					List<IeDciInformationItem> list = new List<IeDciInformationItem>(capacity);
					for (int i = 0; i < 50 && i < NumberOfRecords; i++)
					{
						IeDciInformationItem item = new IeDciInformationItem();
						item.Decode(frame, cursor, context, Version);
						list.Add(item);
					}
					Records = new ReadOnlyCollection<IeDciInformationItem>(list);
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVersion5
			{
				private ReadOnlyCollection<IeDciInformationItemVersion5> m_records;
				private byte m_duplexMode;
				private byte m_numberOfRecords;
				public byte DuplexMode
				{
					get
					{
						return m_duplexMode;
					}
					internal set
					{
						m_duplexMode = value;
					}
				}

				public byte NumberOfRecords
				{
					get
					{
						return m_numberOfRecords;
					}
					internal set
					{
						m_numberOfRecords = value;
					}
				}

				public ReadOnlyCollection<IeDciInformationItemVersion5> Records
				{
					get
					{
						if (m_records == null)
						{
							m_records = new ReadOnlyCollection<IeDciInformationItemVersion5>(new List<IeDciInformationItemVersion5>());
						}
						return m_records;
					}
					internal set
					{
						m_records = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] array = new byte[2];
					Cursor cursor2 = new Cursor<byte>(16, true);
					array[0] = unchecked((byte)(num >> 8 & byte.MaxValue));
					array[1] = unchecked((byte)(num & byte.MaxValue));
					cursor2.Move(15);
					DuplexMode = (byte)DataBitConverter.ToUInt32BigEndian(array, cursor2, 1);
					NumberOfRecords = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if (NumberOfRecords < 1 || NumberOfRecords > 50)
					{
						context.AddRangeFaultWarning(Conversions.ToString(43235), (object)NumberOfRecords, Conversions.ToString(17770), cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					int num2;
					if (NumberOfRecords <= 50)
					{
						num2 = NumberOfRecords;
					}
					else
					{
						num2 = 50;
					}
					List<IeDciInformationItemVersion5> list = new List<IeDciInformationItemVersion5>(num2);
					for (int num3 = 0; num3 < 50 && num3 < NumberOfRecords; num3++)
					{
						IeDciInformationItemVersion5 item = new IeDciInformationItemVersion5();
						item.Decode(frame, cursor, context, DuplexMode);
						list.Add(item);
					}
					Records = new ReadOnlyCollection<IeDciInformationItemVersion5>(list);
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagVersion6
			{
				private ReadOnlyCollection<IeDciInformationItemVersion6> m_records;
				private byte m_duplexMode;
				private byte m_numberOfRecords;
				public byte DuplexMode
				{
					get
					{
						return m_duplexMode;
					}
					internal set
					{
						m_duplexMode = value;
					}
				}

				public byte NumberOfRecords
				{
					get
					{
						return m_numberOfRecords;
					}
					internal set
					{
						m_numberOfRecords = value;
					}
				}

				public ReadOnlyCollection<IeDciInformationItemVersion6> Records
				{
					get
					{
						if (m_records == null)
						{
							m_records = new ReadOnlyCollection<IeDciInformationItemVersion6>(new List<IeDciInformationItemVersion6>());
						}
						return m_records;
					}
					internal set
					{
						m_records = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					uint num2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] array = new byte[2];
					Cursor cursor2 = new Cursor<byte>(16, true);
					array[0] = unchecked((byte)(num2 >> 8 & byte.MaxValue));
					array[1] = unchecked((byte)(num2 & byte.MaxValue));
					cursor2.Move(15);
					DuplexMode = (byte)DataBitConverter.ToUInt32BigEndian(array, cursor2, 1);
					NumberOfRecords = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					if (NumberOfRecords < 1 || NumberOfRecords > 50)
					{
						context.AddRangeFaultWarning(Conversions.ToString(43235), (object)NumberOfRecords, Conversions.ToString(17770), cursor.BitPosition - 8, cursor.BitPosition - 1);
					}
					int num5;
					if (NumberOfRecords > 50)
					{
						num5 = 50;
					}
					else
					{
						num5 = NumberOfRecords;
					}
					List<IeDciInformationItemVersion6> list = new List<IeDciInformationItemVersion6>(num5);
					for (int num3 = 0; num3 < 50 && num3 < NumberOfRecords; num3++)
					{
						IeDciInformationItemVersion6 item = new IeDciInformationItemVersion6();
						item.Decode(frame, cursor, context, DuplexMode);
						list.Add(item);
					}
					Records = new ReadOnlyCollection<IeDciInformationItemVersion6>(list);
				}
			}
		}
	}
}
