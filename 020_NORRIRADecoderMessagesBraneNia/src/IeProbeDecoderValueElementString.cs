using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeProbeDecoderValueElementString
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class VENameStringElement
		{
			private byte _String1;

			private byte _String2;

			public byte String1
			{
				get
				{
					return _String1;
				}
				internal set
				{
					_String1 = value;
				}
			}

			public byte String2
			{
				get
				{
					return _String2;
				}
				internal set
				{
					_String2 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				String1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				String2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private ReadOnlyCollection<byte> m_vEName;

		private ReadOnlyCollection<VENameStringElement> m_vENameString;

		private byte _Length;

		private byte _VENameLength;

		private byte _Index;

		public byte Length
		{
			get
			{
				return _Length;
			}
			internal set
			{
				_Length = value;
			}
		}

		public byte VENameLength
		{
			get
			{
				return _VENameLength;
			}
			internal set
			{
				_VENameLength = value;
			}
		}

		public ReadOnlyCollection<byte> VEName
		{
			get
			{
				if (m_vEName == null)
				{
					m_vEName = new List<byte>().AsReadOnly();
				}
				return m_vEName;
			}
			internal set
			{
				m_vEName = value;
			}
		}

		public byte Index
		{
			get
			{
				return _Index;
			}
			internal set
			{
				_Index = value;
			}
		}

		public ReadOnlyCollection<VENameStringElement> VENameString
		{
			get
			{
				if (m_vENameString == null)
				{
					m_vENameString = new List<VENameStringElement>().AsReadOnly();
				}
				return m_vENameString;
			}
			internal set
			{
				m_vENameString = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length < 2 || Length > 112)
			{
				context.AddRangeFaultWarning("Length", Length, "Value not in range (0..112)", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			VENameLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (VENameLength < 1 || VENameLength > 30)
			{
				context.AddRangeFaultWarning("VENameLength", VENameLength, "Value not in range (1..30)", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			cursor.PushBitLimit(VENameLength * 8);
			try
			{
				List<byte> list = new List<byte>(30);
				int byteCount = 0;
				while (byteCount < 30 && cursor.BitsLeft > 7)
				{
					list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					byteCount++;
				}
				VEName = list.AsReadOnly();
			}
			finally
			{
				cursor.PopBitLimit();
			}
			Index = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit((Length - 2 - VENameLength) * 8);
			try
			{
				List<VENameStringElement> list2 = new List<VENameStringElement>(40);
				int elementCount = 0;
				while (elementCount < 40 && cursor.BitsLeft > 15)
				{
					VENameStringElement vENameStringElement = new VENameStringElement();
					vENameStringElement.Decode(frame, cursor, context);
					list2.Add(vENameStringElement);
					elementCount++;
				}
				VENameString = list2.AsReadOnly();
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
