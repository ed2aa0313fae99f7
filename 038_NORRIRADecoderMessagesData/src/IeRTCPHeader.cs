using System;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
	/// <summary>
	/// IeRTCPHeader class.
	/// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRTCPHeader
	{
	#region Properties

		/// <summary>
		/// Property for version.
		/// </summary>
		public byte Version
		{
			get 
			{
				return m_Version;
			}
			internal set 
			{
				m_Version = (byte) value;
			}
		}

		/// <summary>
		/// Property for padding.
		/// </summary>
		public byte Padding
		{
			get 
			{
				return m_Padding;
			}
			internal set 
			{
				m_Padding = (byte) value;
			}
		}
		
		/// <summary>
		/// Property for count.
		/// </summary>
		public byte Count
		{
			get 
			{
				return m_Count;
			}
			internal set 
			{
				m_Count = (byte) value;
			}
		}

		/// <summary>
		/// Property for type.
		/// </summary>
		public byte Type
		{
			get 
			{
				return m_Type;
			}
			internal set 
			{
				m_Type = (byte) value;
			}
		}

		/// <summary>
		/// Property for length.
		/// </summary>
		public ushort Length
		{
			get 
			{
				return m_Length;
			}
			internal set 
			{
				m_Length = (ushort) value;
			}
		}
		
		/// <summary>
		/// Property for optional data.
		/// </summary>
		public ReadOnlyCollection<byte> OptionalData
		{
			get 
			{
				return m_OptionalData;
			}
			internal set 
			{
				m_OptionalData = (ReadOnlyCollection<byte>) value;
			}
		}

	#endregion

	#region Methods

		/// <summary>
		/// Decodes the data.
		/// </summary>
		/// <param name="frame">Frame to be decoded.</param>
		/// <param name="cursor">Cursor</param>
		/// <param name="context">context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Version = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			Padding = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			Count = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

			const int OPTIONAL_DATA_MAX_SIZE = 1996;

			if (Length > 2000)
			{
				context.AddRangeFaultWarning("Resource.MessageDescriptor.CodeDefinition.FaultWarning",
					Length,
					"Resource.MessageDescriptor.CodeDefinition.NotDecodableFields",
					cursor.BitPosition - 16,
					cursor.BitPosition - 1);
			}

			if (Length < 4) // 4 is the size of the header
			{
				return;
			}

			#region Decode OptionalData
			var array = new System.Collections.Generic.List<byte> (Length - 4 <= OPTIONAL_DATA_MAX_SIZE ? (int)(Length - 4) : OPTIONAL_DATA_MAX_SIZE);

			for (int i = 0; i < OPTIONAL_DATA_MAX_SIZE && i < Length - 4; i++)
			{
				array.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}

			OptionalData = new ReadOnlyCollection<byte>(array);
			#endregion
		}

	#endregion

	#region Fields

		private byte m_Version;
		private byte m_Padding;
		private byte m_Count;
		private byte m_Type;
		private ushort m_Length;
		private ReadOnlyCollection<byte> m_OptionalData;

	#endregion
	}
}
