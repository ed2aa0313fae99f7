using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Data
{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			 
		public class IePPP_LCHeader_Magic_Number
		{
		
		
		private byte magicNumB1;

		public byte MagicNumB1
		{
		
		get
		{
		return magicNumB1;
		}
		internal set
		{
		magicNumB1 = value;
		}
		}

		private byte magicNumB2;

		public byte MagicNumB2
		{
		
		get
		{
		return magicNumB2;
		}
		internal set
		{
		magicNumB2 = value;
		}
		}

		private byte magicNumB3;

		public byte MagicNumB3
		{
		
		get
		{
		return magicNumB3;
		}
		internal set
		{
		magicNumB3 = value;
		}
		}

		private byte magicNumB4;

		public byte MagicNumB4
		{
		
		get
		{
		return magicNumB4;
		}
		internal set
		{
		magicNumB4 = value;
		}
		}

		private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_messageData;

		public System.Collections.ObjectModel.ReadOnlyCollection<byte> MessageData
		{
		
		get
		{
		if(m_messageData == null)
		{
		m_messageData = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
		}
		return m_messageData;
		
		}
		internal set
		{
		m_messageData = value;
		}
		}

		///<summary>
		///Breaks the IE apart into the following components: MagicNumB1, MagicNumB2, MagicNumB3, MagicNumB4, MessageData
		///</summary>
		///<param name="frame">Data buffer</param>
		///<param name="cursor">Position where the IE begins</param>
		///<param name="context">Current decoding state</param>
		///<param name="Length">Total array length</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 Length)
		{
		MagicNumB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		
		MagicNumB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		MagicNumB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		MagicNumB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		int decodeMessageDataLength = Length-8;
		if (Length - 8 > 65528)
		{
		decodeMessageDataLength = 65528;
		}
		List<byte> decodeMessageData = new List<byte>(decodeMessageDataLength);
		for (int decodeMessageDataIndex = 0; decodeMessageDataIndex < 65528 && decodeMessageDataIndex < Length-8; decodeMessageDataIndex++)
		{
		decodeMessageData.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
		}
		
		MessageData = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(decodeMessageData);
		}
		}
		
		
}
