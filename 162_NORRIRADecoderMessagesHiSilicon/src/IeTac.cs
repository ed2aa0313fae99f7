namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.CodeDom.Compiler;

	/// <summary>
	/// IE class for container for IeTac data
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTac
	{
		private byte m_rawTac;
		private byte m_rawTacCount;

		/// <summary>
		/// Gets RawTac field
		/// </summary>
		public byte RawTac
		{
			get { return m_rawTac; }
			internal set { m_rawTac = value; }
		}
		/// <summary>
		/// Gets RawTacCount field
		/// </summary>
		public byte RawTacCount
		{
			get { return m_rawTacCount; }
			internal set { m_rawTacCount = value; }
		}

		/// <summary>
		/// decode PDU
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">cursor</param>
		/// <param name="context">DecoderContext</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//IeTac
			RawTac = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			RawTacCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			//EndIeTac
		} 
		/// <summary>
		/// Calculated TrackingAreaCode
		/// </summary>
		public int TrackingAreaCode
		{
			get { return (RawTac << 8) + RawTacCount; }
		}
	}
}
