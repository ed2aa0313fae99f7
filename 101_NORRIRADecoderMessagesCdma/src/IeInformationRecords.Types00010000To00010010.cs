using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
	public partial class IeInformationRecords
	{
		public partial class TagTYPE_00010000
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagP_REV_MORE_THAN_3
			{
				private byte m_P_REV_MORE_THAN_3_OP_MODE0;

				private byte m_P_REV_MORE_THAN_3_OP_MODE1;

				private byte m_OP_MODE2;

				private byte m_OP_MODE3;

				private byte m_OP_MODE4;

				private byte m_OP_MODE5;

				private byte m_OP_MODE6;

				private byte m_RESERVED;

				public byte P_REV_MORE_THAN_3_OP_MODE0
				{
					get
					{
						return m_P_REV_MORE_THAN_3_OP_MODE0;
					}
					internal set
					{
						m_P_REV_MORE_THAN_3_OP_MODE0 = value;
					}
				}

				public byte P_REV_MORE_THAN_3_OP_MODE1
				{
					get
					{
						return m_P_REV_MORE_THAN_3_OP_MODE1;
					}
					internal set
					{
						m_P_REV_MORE_THAN_3_OP_MODE1 = value;
					}
				}

				public byte OP_MODE2
				{
					get
					{
						return m_OP_MODE2;
					}
					internal set
					{
						m_OP_MODE2 = value;
					}
				}

				public byte OP_MODE3
				{
					get
					{
						return m_OP_MODE3;
					}
					internal set
					{
						m_OP_MODE3 = value;
					}
				}

				public byte OP_MODE4
				{
					get
					{
						return m_OP_MODE4;
					}
					internal set
					{
						m_OP_MODE4 = value;
					}
				}

				public byte OP_MODE5
				{
					get
					{
						return m_OP_MODE5;
					}
					internal set
					{
						m_OP_MODE5 = value;
					}
				}

				public byte OP_MODE6
				{
					get
					{
						return m_OP_MODE6;
					}
					internal set
					{
						m_OP_MODE6 = value;
					}
				}

				public byte RESERVED
				{
					get
					{
						return m_RESERVED;
					}
					internal set
					{
						m_RESERVED = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					P_REV_MORE_THAN_3_OP_MODE0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					P_REV_MORE_THAN_3_OP_MODE1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					OP_MODE2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					OP_MODE3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					OP_MODE4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					OP_MODE5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					OP_MODE6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTYPE_00010001
		{
			private ReadOnlyCollection<ServiceOptionArrayElement> m_serviceOptionArray;

			public ReadOnlyCollection<ServiceOptionArrayElement> ServiceOptionArray
			{
				get
				{
					if (m_serviceOptionArray == null)
					{
						m_serviceOptionArray = new ReadOnlyCollection<ServiceOptionArrayElement>(new List<ServiceOptionArrayElement>());
					}
					return m_serviceOptionArray;
				}
				internal set
				{
					m_serviceOptionArray = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{
				List<ServiceOptionArrayElement> list = new List<ServiceOptionArrayElement>(RECORD_LEN / 3 > 85L ? 85 : (RECORD_LEN / 3));
				for (int i = 0; i < RECORD_LEN / 3; i++)
				{
					if (i >= 85)
					{
						break;
					}
					ServiceOptionArrayElement serviceOptionArrayElement = new ServiceOptionArrayElement();
					serviceOptionArrayElement.Decode(frame, cursor, context);
					list.Add(serviceOptionArrayElement);
				}
				ServiceOptionArray = new ReadOnlyCollection<ServiceOptionArrayElement>(list);
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class ServiceOptionArrayElement
			{
				private byte m_RESERVED;

				private byte m_FORWARD_SUPPORT;

				private byte m_REVERSE_SUPPORT;

				private IeServiceOptionNumber m_SERVICE_OPTION;

				public byte RESERVED
				{
					get
					{
						return m_RESERVED;
					}
					internal set
					{
						m_RESERVED = value;
					}
				}

				public byte FORWARD_SUPPORT
				{
					get
					{
						return m_FORWARD_SUPPORT;
					}
					internal set
					{
						m_FORWARD_SUPPORT = value;
					}
				}

				public byte REVERSE_SUPPORT
				{
					get
					{
						return m_REVERSE_SUPPORT;
					}
					internal set
					{
						m_REVERSE_SUPPORT = value;
					}
				}

				public IeServiceOptionNumber SERVICE_OPTION
				{
					get
					{
						return m_SERVICE_OPTION;
					}
					internal set
					{
						m_SERVICE_OPTION = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
					FORWARD_SUPPORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					REVERSE_SUPPORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					IeServiceOptionNumber iE_SERVICE_OPTION = new IeServiceOptionNumber();
					iE_SERVICE_OPTION.Decode(frame, cursor, context);
					SERVICE_OPTION = iE_SERVICE_OPTION;
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public partial class TagTYPE_00010010
		{
			private ReadOnlyCollection<Type18_CHARi_ARRAYElement> m_type18_CHARi_ARRAY;

			public ReadOnlyCollection<Type18_CHARi_ARRAYElement> Type18_CHARi_ARRAY
			{
				get
				{
					if (m_type18_CHARi_ARRAY == null)
					{
						m_type18_CHARi_ARRAY = new ReadOnlyCollection<Type18_CHARi_ARRAYElement>(new List<Type18_CHARi_ARRAYElement>());
					}
					return m_type18_CHARi_ARRAY;
				}
				internal set
				{
					m_type18_CHARi_ARRAY = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte RECORD_LEN)
			{
				List<Type18_CHARi_ARRAYElement> list = new List<Type18_CHARi_ARRAYElement>(RECORD_LEN / 4 > 64L ? 64 : (RECORD_LEN / 4));
				for (int i = 0; i < RECORD_LEN / 4; i++)
				{
					if (i >= 64)
					{
						break;
					}
					Type18_CHARi_ARRAYElement type18_CHARi_ARRAYElement = new Type18_CHARi_ARRAYElement();
					type18_CHARi_ARRAYElement.Decode(frame, cursor, context);
					list.Add(type18_CHARi_ARRAYElement);
				}
				Type18_CHARi_ARRAY = new ReadOnlyCollection<Type18_CHARi_ARRAYElement>(list);
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public partial class Type18_CHARi_ARRAYElement
			{
				private ushort m_MULTIPLEX_OPTION;

				private TagMULTIPLEX_OPTION_ODD m_OptionalMULTIPLEX_OPTION_ODD;

				private TagMULTIPLEX_OPTION_EVEN m_OptionalMULTIPLEX_OPTION_EVEN;

				private byte m_RESERVED;

				public ushort MULTIPLEX_OPTION
				{
					get
					{
						return m_MULTIPLEX_OPTION;
					}
					internal set
					{
						m_MULTIPLEX_OPTION = value;
					}
				}

				public TagMULTIPLEX_OPTION_ODD OptionalMULTIPLEX_OPTION_ODD
				{
					get
					{
						return m_OptionalMULTIPLEX_OPTION_ODD;
					}
					internal set
					{
						m_OptionalMULTIPLEX_OPTION_ODD = value;
					}
				}

				public TagMULTIPLEX_OPTION_EVEN OptionalMULTIPLEX_OPTION_EVEN
				{
					get
					{
						return m_OptionalMULTIPLEX_OPTION_EVEN;
					}
					internal set
					{
						m_OptionalMULTIPLEX_OPTION_EVEN = value;
					}
				}

				public byte RESERVED
				{
					get
					{
						return m_RESERVED;
					}
					internal set
					{
						m_RESERVED = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					MULTIPLEX_OPTION = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
					switch (MULTIPLEX_OPTION)
					{
					case 1:
					case 3:
					case 5:
					case 7:
					case 9:
					case 11:
					case 13:
					case 15:
					{
						IeInformationRecords.TagTYPE_00010010.Type18_CHARi_ARRAYElement.TagMULTIPLEX_OPTION_ODD tagMULTIPLEX_OPTION_ODD = new IeInformationRecords.TagTYPE_00010010.Type18_CHARi_ARRAYElement.TagMULTIPLEX_OPTION_ODD();
						tagMULTIPLEX_OPTION_ODD.Decode(frame, cursor, context);
						OptionalMULTIPLEX_OPTION_ODD = tagMULTIPLEX_OPTION_ODD;
						break;
					}
					default:
					{
						IeInformationRecords.TagTYPE_00010010.Type18_CHARi_ARRAYElement.TagMULTIPLEX_OPTION_EVEN tagMULTIPLEX_OPTION_EVEN = new IeInformationRecords.TagTYPE_00010010.Type18_CHARi_ARRAYElement.TagMULTIPLEX_OPTION_EVEN();
						tagMULTIPLEX_OPTION_EVEN.Decode(frame, cursor, context);
						OptionalMULTIPLEX_OPTION_EVEN = tagMULTIPLEX_OPTION_EVEN;
						break;
					}
					}
					RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				}

				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public partial class TagMULTIPLEX_OPTION_ODD
				{
					private byte m_RS1_9600_FOR;

					private byte m_RS1_4800_FOR;

					private byte m_RS1_2400_FOR;

					private byte m_RS1_1200_FOR;

					private byte m_RESERVED;

					private byte m_RS1_9600_REV;

					private byte m_RS1_4800_REV;

					private byte m_RS1_2400_REV;

					private byte m_RS1_1200_REV;

					public byte RS1_9600_FOR
					{
						get
						{
							return m_RS1_9600_FOR;
						}
						internal set
						{
							m_RS1_9600_FOR = value;
						}
					}

					public byte RS1_4800_FOR
					{
						get
						{
							return m_RS1_4800_FOR;
						}
						internal set
						{
							m_RS1_4800_FOR = value;
						}
					}

					public byte RS1_2400_FOR
					{
						get
						{
							return m_RS1_2400_FOR;
						}
						internal set
						{
							m_RS1_2400_FOR = value;
						}
					}

					public byte RS1_1200_FOR
					{
						get
						{
							return m_RS1_1200_FOR;
						}
						internal set
						{
							m_RS1_1200_FOR = value;
						}
					}

					public byte RESERVED
					{
						get
						{
							return m_RESERVED;
						}
						internal set
						{
							m_RESERVED = value;
						}
					}

					public byte RS1_9600_REV
					{
						get
						{
							return m_RS1_9600_REV;
						}
						internal set
						{
							m_RS1_9600_REV = value;
						}
					}

					public byte RS1_4800_REV
					{
						get
						{
							return m_RS1_4800_REV;
						}
						internal set
						{
							m_RS1_4800_REV = value;
						}
					}

					public byte RS1_2400_REV
					{
						get
						{
							return m_RS1_2400_REV;
						}
						internal set
						{
							m_RS1_2400_REV = value;
						}
					}

					public byte RS1_1200_REV
					{
						get
						{
							return m_RS1_1200_REV;
						}
						internal set
						{
							m_RS1_1200_REV = value;
						}
					}
				}
			}
		}
	}
}
