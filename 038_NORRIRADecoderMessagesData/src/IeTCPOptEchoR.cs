using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Data
{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			 
		public class IeTCPOptEchoR
		{
		
		
		private byte length;

		public byte Length
		{
		
		get
		{
		return length;
		}
		internal set
		{
		length = value;
		}
		}

		private uint info;

		public uint Info
		{
		
		get
		{
		return info;
		}
		internal set
		{
		info = value;
		}
		}

		///<summary>
		///Breaks the IE apart into the following components: Length, Info
		///</summary>
		///<param name="frame">Data buffer</param>
		///<param name="cursor">Position where the IE begins</param>
		///<param name="context">Current decoding state</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		Info = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}
		}
		
		
}
