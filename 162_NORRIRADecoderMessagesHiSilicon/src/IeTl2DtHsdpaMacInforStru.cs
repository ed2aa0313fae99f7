namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.CodeDom.Compiler;

	/// <summary>
	/// IE class for container for IeTl2DtHsdpaMacInforStru data
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTl2DtHsdpaMacInforStru
	{
		private byte m_queId;
		private byte m_resv;
		private ushort m_pduSize;
		private ushort m_subSfn;
		private ushort m_tsn;

		/// <summary>
		/// Gets QueId field
		/// </summary>
		public byte QueId
		{
			get { return m_queId; }
			internal set { m_queId = value; }
		}
		/// <summary>
		/// Gets Resv field
		/// </summary>
		public byte Resv
		{
			get { return m_resv; }
			internal set { m_resv = value; }
		}
		/// <summary>
		/// Gets PduSize field
		/// </summary>
		public ushort PduSize
		{
			get { return m_pduSize; }
			internal set { m_pduSize = value; }
		}
		/// <summary>
		/// Gets SubSfn field
		/// </summary>
		public ushort SubSfn
		{
			get { return m_subSfn; }
			internal set { m_subSfn = value; }
		}
		/// <summary>
		/// Gets Tsn field
		/// </summary>
		public ushort Tsn
		{
			get { return m_tsn; }
			internal set { m_tsn = value; }
		}

		/// <summary>
		/// decode PDU
		/// </summary>
		/// <param name="frame">DataFrame</param>
		/// <param name="cursor">cursor</param>
		/// <param name="context">DecoderContext</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		    //IeTl2DtHsdpaMacInforStru
			QueId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			Resv = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			PduSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SubSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Tsn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			//EndIeTl2DtHsdpaMacInforStru
		} 
	}
}
