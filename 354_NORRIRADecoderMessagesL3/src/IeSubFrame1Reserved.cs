using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary> 
	/// ASN1 Name: SubFrame1Reserved
	/// 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSubFrame1Reserved
	{

		/// <summary> 
		/// ASN1  BIT STRING (SIZE (23))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_reserved1;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_reserved1
		{
			get
			{
				if (m__BitStringArray_reserved1 == null)
				{
					m__BitStringArray_reserved1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_reserved1;
			}
			internal set
			{
				m__BitStringArray_reserved1 = value;
			}
		}

		/// <summary> 
		/// ASN1  BIT STRING (SIZE (24))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_reserved2;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_reserved2
		{
			get
			{
				if (m__BitStringArray_reserved2 == null)
				{
					m__BitStringArray_reserved2 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_reserved2;
			}
			internal set
			{
				m__BitStringArray_reserved2 = value;
			}
		}

		/// <summary> 
		/// ASN1  BIT STRING (SIZE (24))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_reserved3;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_reserved3
		{
			get
			{
				if (m__BitStringArray_reserved3 == null)
				{
					m__BitStringArray_reserved3 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_reserved3;
			}
			internal set
			{
				m__BitStringArray_reserved3 = value;
			}
		}

		/// <summary> 
		/// ASN1  BIT STRING (SIZE (16))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_reserved4;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_reserved4
		{
			get
			{
				if (m__BitStringArray_reserved4 == null)
				{
					m__BitStringArray_reserved4 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return m__BitStringArray_reserved4;
			}
			internal set
			{
				m__BitStringArray_reserved4 = value;
			}
		}

		public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
		{
			System.Collections.Generic.List<System.Byte> BitStringArray_reserved1 = new System.Collections.Generic.List<System.Byte>(23);
			for (int i = 0; i < 23; i++)
			{
				BitStringArray_reserved1.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_reserved1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_reserved1);
 
			System.Collections.Generic.List<System.Byte> BitStringArray_reserved2 = new System.Collections.Generic.List<System.Byte>(24);
			for (int i = 0; i < 24; i++)
			{
				BitStringArray_reserved2.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_reserved2 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_reserved2);
 
			System.Collections.Generic.List<System.Byte> BitStringArray_reserved3 = new System.Collections.Generic.List<System.Byte>(24);
			for (int i = 0; i < 24; i++)
			{
				BitStringArray_reserved3.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_reserved3 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_reserved3);
 
			System.Collections.Generic.List<System.Byte> BitStringArray_reserved4 = new System.Collections.Generic.List<System.Byte>(16);
			for (int i = 0; i < 16; i++)
			{
				BitStringArray_reserved4.Add( (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 1));
			}
			_BitStringArray_reserved4 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(BitStringArray_reserved4);
 
		}

	}
}
