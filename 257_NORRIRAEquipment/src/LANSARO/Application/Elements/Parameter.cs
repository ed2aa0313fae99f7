/*
 * Represents one configuration parameter laid out as a 16-bit code, a 16-bit length, and that many
 * data bytes. The first constructor builds an outgoing parameter and writes its code and length.
 * The second takes a code field that has already been created and sizes the data from the length.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
	[Serializable]
	public class Parameter
	{
		public ConfigurableReceiverInterfaceParameter Code
		{
			get
			{
                return (ConfigurableReceiverInterfaceParameter)m_code.Value;
            }

			internal set
			{ 
                m_code.Value = (short)value;
            }
		}

		public IEnumerable<byte> Data
		{
			get
			{
                return m_data.Value;
            }
		}

		internal Parameter(ConfigurableReceiverInterfaceParameter code, short length, EnhancedMessage parent)
		{
			m_code = new ShortField(parent);
			m_length = new ShortField(parent);
			m_data = new ByteArrayField(length, parent);

			Code = code;
			Length = length;
		}

		internal Parameter(ShortField code, EnhancedMessage parent)
		{
			m_code = code;
			m_length = new ShortField(parent);
			// Length reads m_length, so m_length must be created before the data field is sized.
			m_data = new ByteArrayField(Length, parent);
		}

		internal short Length
		{
			get
			{
                return m_length.Value;
            }
			
			set
			{
                m_length.Value = value;
            }
		}

		internal short TotalLength
		{
			get
			{
				// SizeOf covers the code and length fields. With 2-byte shorts and 6 data bytes,
				// TotalLength is 4 + 6 = 10.
				return (short)(SizeOf + Length);
			}
		}

		internal void SetData(byte[] data, int index, int length)
		{
			m_data.SetBytes(data, index, length);
		}

		internal static short SizeOf
		{
			get
			{
				return (short)(ShortField.SizeOf * 2);
			}
		}

		private ShortField m_code;
		private ShortField m_length;
		private ByteArrayField m_data;
	}
}
