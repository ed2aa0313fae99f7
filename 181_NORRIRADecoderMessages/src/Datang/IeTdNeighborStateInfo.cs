namespace NORRIRA.Decoder.Messages.Datang
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// Neighbor state info.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTdNeighborStateInfo
	{
		/// <summary>
		/// CellParameterId
		/// </summary>
		private IeCellParameterId m_CellParameterId;

		/// <summary>
		/// CellParameterId
		/// </summary>
		public IeCellParameterId CellParameterId
		{
			get
			{
				return this.m_CellParameterId;
			}
			internal set
			{
				this.m_CellParameterId = value;
			}
		}

		/// <summary>
		/// Uarfcn
		/// </summary>
		private IeUarfcn m_Uarfcn;

		/// <summary>
		/// Uarfcn
		/// </summary>
		public IeUarfcn Uarfcn
		{
			get
			{
				return this.m_Uarfcn;
			}
			internal set
			{
				this.m_Uarfcn = value;
			}
		}

		/// <summary>
		/// Neighbor state bitmap. Bit n set indicates TS n neighbor state exists.
		/// </summary>
		private byte m_NeighborStateBitmap;

		/// <summary>
		/// Neighbor state bitmap. Bit n set indicates TS n neighbor state exists.
		/// </summary>
		public byte NeighborStateBitmap
		{
			get
			{
				return this.m_NeighborStateBitmap;
			}
			internal set
			{
				this.m_NeighborStateBitmap = value;
			}
		}

		/// <summary>
		/// Decode Object
		/// </summary>
		/// <param name="frame">frame</param>
		/// <param name="cursor">cursor</param>
		/// <param name="context">context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeCellParameterId ieCellParameterId = new IeCellParameterId();
			ieCellParameterId.Decode(frame, cursor, context);
			this.CellParameterId = ieCellParameterId;
			IeUarfcn ieUarfcn = new IeUarfcn();
			ieUarfcn.Decode(frame, cursor, context);
			this.Uarfcn = ieUarfcn;
			this.NeighborStateBitmap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		/// <summary>
		/// IeTdNeighborStateInfo
		/// </summary>
		public IeTdNeighborStateInfo()
		{
		}
	}
}
