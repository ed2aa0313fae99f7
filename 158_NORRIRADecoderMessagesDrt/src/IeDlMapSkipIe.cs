using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Drt
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapSkipIe
    {
		private UInt16 m_diuc; // = 0
 

		public UInt16 Diuc
		{
			get {
				return m_diuc;
			}
			internal set {
				m_diuc = value;
			}
		}

		private UInt16 m_extended2Diuc; // = 0
 

		public UInt16 Extended2Diuc
		{
			get {
				return m_extended2Diuc;
			}
			internal set {
				m_extended2Diuc = value;
			}
		}

		private UInt16 m_length; // = 0
 

		public UInt16 Length
		{
			get {
				return m_length;
			}
			internal set {
				m_length = value;
			}
		}

		private Byte m_skipMode; // = 0
 

		public Byte SkipMode
		{
			get {
				return m_skipMode;
			}
			internal set {
				m_skipMode = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Extended2Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SkipMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
