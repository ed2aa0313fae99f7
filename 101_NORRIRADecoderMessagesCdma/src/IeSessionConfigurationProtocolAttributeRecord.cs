using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSessionConfigurationProtocolAttributeRecord
	{
		[Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagPriorSessionAttribute
		{
			[Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class ValueID_ArrayPriorSessionElement
			{
				[Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagINCL_Restore
				{
					private IeBitString m_uati;

					private ReadOnlyCollection<byte> m_securityPacketLength_ARRAY;

					private byte m_securityPacketLength;

					public IeBitString UATI
					{
						get
						{
							return m_uati;
						}
						internal set
						{
							m_uati = value;
						}
					}

					public byte SecurityPacketLength
					{
						get
						{
							return m_securityPacketLength;
						}
						internal set
						{
							m_securityPacketLength = value;
						}
					}

					public ReadOnlyCollection<byte> SecurityPacketLength_ARRAY
					{
						get
						{
							if (m_securityPacketLength_ARRAY == null)
							{
								m_securityPacketLength_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
							}
							return m_securityPacketLength_ARRAY;
						}
						internal set
						{
							m_securityPacketLength_ARRAY = value;
						}
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						IeBitString ieBitString = new IeBitString();
						ieBitString.Decode(frame, cursor, context, 128);
						UATI = ieBitString;
						SecurityPacketLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						int count = Math.Min((int)SecurityPacketLength, 256);
						List<byte> list = new List<byte>((int)count);
						for (int i = 0; i < 256 && i < SecurityPacketLength; i++)
						{
							list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
						}
						SecurityPacketLength_ARRAY = new ReadOnlyCollection<byte>(list);
					}
				}

				private byte m_valueID;

				private byte m_restore;

				private byte m_reserved;

				private TagINCL_Restore m_optionalINCL_Restore;

				public byte ValueID
				{
					get
					{
						return m_valueID;
					}
					internal set
					{
						m_valueID = value;
					}
				}

				public byte Restore
				{
					get
					{
						return m_restore;
					}
					internal set
					{
						m_restore = value;
					}
				}

				public byte Reserved
				{
					get
					{
						return m_reserved;
					}
					internal set
					{
						m_reserved = value;
					}
				}

				public TagINCL_Restore OptionalINCL_Restore
				{
					get
					{
						return m_optionalINCL_Restore;
					}
					internal set
					{
						m_optionalINCL_Restore = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					ValueID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					Restore = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
					if (Restore == 1)
					{
						TagINCL_Restore tagINCL_Restore = new

							TagINCL_Restore();
						tagINCL_Restore.Decode(frame, cursor, context);
						OptionalINCL_Restore = tagINCL_Restore;
					}
				}
			}

			private ReadOnlyCollection<ValueID_ArrayPriorSessionElement> m_valueID_ArrayPriorSession;

			public ReadOnlyCollection<ValueID_ArrayPriorSessionElement> ValueID_ArrayPriorSession
			{
				get
				{
					if (m_valueID_ArrayPriorSession == null)
					{
						m_valueID_ArrayPriorSession = new ReadOnlyCollection<ValueID_ArrayPriorSessionElement>(new List<ValueID_ArrayPriorSessionElement>());
					}
					return m_valueID_ArrayPriorSession;
				}
				internal set
				{
					m_valueID_ArrayPriorSession = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				List<ValueID_ArrayPriorSessionElement> list = new List<ValueID_ArrayPriorSessionElement>(64);
				for (int i = 0; i < 64; i++)
				{
					if (cursor.BitsLeft < 16)
					{
						break;
					}
					ValueID_ArrayPriorSessionElement valueID_ArrayPriorSessionElement = new ValueID_ArrayPriorSessionElement();
					valueID_ArrayPriorSessionElement.Decode(frame, cursor, context);
					list.Add(valueID_ArrayPriorSessionElement);
				}
				ValueID_ArrayPriorSession = new ReadOnlyCollection<ValueID_ArrayPriorSessionElement>(list);
			}
		}

		[Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagATSupportedApplicationSubtypesAttribute
		{
			[Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class ValueID_ArrayATSupportedApplicationSubtypesElement
			{
				private byte m_valueID;

				private ReadOnlyCollection<ushort> m_numAppSubtypes_ARRAY;

				private byte m_numAppSubtypes;

				public byte ValueID
				{
					get
					{
						return m_valueID;
					}
					internal set
					{
						m_valueID = value;
					}
				}

				public byte NumAppSubtypes
				{
					get
					{
						return m_numAppSubtypes;
					}
					internal set
					{
						m_numAppSubtypes = value;
					}
				}

				public ReadOnlyCollection<ushort> NumAppSubtypes_ARRAY
				{
					get
					{
						if (m_numAppSubtypes_ARRAY == null)
						{
							m_numAppSubtypes_ARRAY = new ReadOnlyCollection<ushort>(new List<ushort>());
						}
						return m_numAppSubtypes_ARRAY;
					}
					internal set
					{
						m_numAppSubtypes_ARRAY = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					ValueID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					NumAppSubtypes = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					int count = Math.Min((int)NumAppSubtypes, 256);
					List<ushort> list = new List<ushort>((int)count);
					for (int i = 0; i < 256 && i < NumAppSubtypes; i++)
					{
						list.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
					}
					NumAppSubtypes_ARRAY = new ReadOnlyCollection<ushort>(list);
				}
			}

			private ReadOnlyCollection<ValueID_ArrayATSupportedApplicationSubtypesElement> m_valueID_ArrayATSupportedApplicationSubtypes;

			public ReadOnlyCollection<ValueID_ArrayATSupportedApplicationSubtypesElement> ValueID_ArrayATSupportedApplicationSubtypes
			{
				get
				{
					if (m_valueID_ArrayATSupportedApplicationSubtypes == null)
					{
						m_valueID_ArrayATSupportedApplicationSubtypes = new ReadOnlyCollection<ValueID_ArrayATSupportedApplicationSubtypesElement>(new List<ValueID_ArrayATSupportedApplicationSubtypesElement>());
					}
					return m_valueID_ArrayATSupportedApplicationSubtypes;
				}
				internal set
				{
					m_valueID_ArrayATSupportedApplicationSubtypes = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				List<ValueID_ArrayATSupportedApplicationSubtypesElement> list = new List<ValueID_ArrayATSupportedApplicationSubtypesElement>(64);
				for (int i = 0; i < 64; i++)
				{
					if (cursor.BitsLeft < 16)
					{
						break;
					}
					ValueID_ArrayATSupportedApplicationSubtypesElement valueID_ArrayATSupportedApplicationSubtypesElement = new

						ValueID_ArrayATSupportedApplicationSubtypesElement();
					valueID_ArrayATSupportedApplicationSubtypesElement.Decode(frame, cursor, context);
					list.Add(valueID_ArrayATSupportedApplicationSubtypesElement);
				}
				ValueID_ArrayATSupportedApplicationSubtypes = new ReadOnlyCollection<ValueID_ArrayATSupportedApplicationSubtypesElement>(list);
			}
		}

		[Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagSimpleConfigurableAttributes
		{
			private ushort m_attributeValue;

			public ushort AttributeValue
			{
				get
				{
					return m_attributeValue;
				}
				internal set
				{
					m_attributeValue = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				AttributeValue = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
		}

		private byte m_length;

		private ushort m_attributeID;

		private TagPriorSessionAttribute m_optionalPriorSessionAttribute;

		private TagATSupportedApplicationSubtypesAttribute m_optionalATSupportedApplicationSubtypesAttribute;

		private TagSimpleConfigurableAttributes m_optionalSimpleConfigurableAttributes;

		public byte Length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}

		public ushort AttributeID
		{
			get
			{
				return m_attributeID;
			}
			internal set
			{
				m_attributeID = value;
			}
		}

		public TagPriorSessionAttribute OptionalPriorSessionAttribute
		{
			get
			{
				return m_optionalPriorSessionAttribute;
			}
			internal set
			{
				m_optionalPriorSessionAttribute = value;
			}
		}

		public TagATSupportedApplicationSubtypesAttribute OptionalATSupportedApplicationSubtypesAttribute
		{
			get
			{
				return m_optionalATSupportedApplicationSubtypesAttribute;
			}
			internal set
			{
				m_optionalATSupportedApplicationSubtypesAttribute = value;
			}
		}

		public TagSimpleConfigurableAttributes OptionalSimpleConfigurableAttributes
		{
			get
			{
				return m_optionalSimpleConfigurableAttributes;
			}
			internal set
			{
				m_optionalSimpleConfigurableAttributes = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(Length * 8);
			try
			{
				AttributeID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				if (AttributeID == 4096)
				{
					TagPriorSessionAttribute tagPriorSessionAttribute = new TagPriorSessionAttribute();
					tagPriorSessionAttribute.Decode(frame, cursor, context);
					OptionalPriorSessionAttribute = tagPriorSessionAttribute;
				}
				else if (AttributeID == 4097)
				{
					TagATSupportedApplicationSubtypesAttribute tagATSupportedApplicationSubtypesAttribute = new TagATSupportedApplicationSubtypesAttribute();
					tagATSupportedApplicationSubtypesAttribute.Decode(frame, cursor, context);
					OptionalATSupportedApplicationSubtypesAttribute = tagATSupportedApplicationSubtypesAttribute;
				}
				else if ((AttributeID >= 0 && AttributeID <= 19) || (AttributeID >= 24 && AttributeID <= 255) || AttributeID == 256 || AttributeID == 257 || AttributeID == 272 || AttributeID == 258)
				{
					TagSimpleConfigurableAttributes tagSimpleConfigurableAttributes = new TagSimpleConfigurableAttributes();
					tagSimpleConfigurableAttributes.Decode(frame, cursor, context);
					OptionalSimpleConfigurableAttributes = tagSimpleConfigurableAttributes;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
