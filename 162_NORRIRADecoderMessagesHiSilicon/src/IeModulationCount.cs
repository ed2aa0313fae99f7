namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.CodeDom.Compiler;

	/// <summary>
	/// IE class for container for IeModulationCount data
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeModulationCount
	{
		private ushort m_countQpsk;
		private ushort m_count16Qam;
		private ushort m_count64Qam;

		/// <summary>
		/// Gets CountQpsk field
		/// </summary>
		public ushort CountQpsk
		{
			get { return m_countQpsk; }
			internal set { m_countQpsk = value; }
		}
		/// <summary>
		/// Gets Count16Qam field
		/// </summary>
		public ushort Count16Qam
		{
			get { return m_count16Qam; }
			internal set { m_count16Qam = value; }
		}
		/// <summary>
		/// Gets Count64Qam field
		/// </summary>
		public ushort Count64Qam
		{
			get { return m_count64Qam; }
			internal set { m_count64Qam = value; }
		}

		/// <summary>
		/// decode PDU
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">cursor</param>
		/// <param name="context">DecoderContext</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//IeModulationCount
			CountQpsk = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Count16Qam = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Count64Qam = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			cursor.Move(16); //FILL
			//EndIeModulationCount
		} 
	}
}
