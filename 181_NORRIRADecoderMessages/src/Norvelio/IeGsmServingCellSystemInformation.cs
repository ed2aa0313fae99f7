using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	/// <summary>
	/// IE_Gsm_ServingCellSystemInformation
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGsmServingCellSystemInformation
	{
		ushort mBcchArfcn;
        /// <summary>
		/// This is the BCCH Arfcn of current serving cell.
		/// </summary>
		public ushort BcchArfcn
		{
			get { return mBcchArfcn; }
			internal set { mBcchArfcn = value; }
		}
		
		ushort mCellId;
        /// <summary>
		/// This is the Cell ID of current serving cell.
		/// </summary>
		public ushort CellId
		{
			get { return mCellId; }
			internal set { mCellId = value; }
		}
		
		byte mCellGprsSupport;
        /// <summary>
		/// This is the GPRS Network indicator.
		/// </summary>
		public byte CellGprsSupport
		{
			get { return mCellGprsSupport; }
			internal set { mCellGprsSupport = value; }
		}
		
		byte mSysInfoRxlevMin;
		/// <summary>
		/// The minimum received signal Level allowed for camping on this cell.
		/// </summary>
		public byte SysInfoRxlevMin
		{
			get { return mSysInfoRxlevMin; }
			internal set { mSysInfoRxlevMin = value; }
		}
		
		byte mBand;
        /// <summary>
		/// This is the band of the current serving cell. 
		/// </summary>
		public byte Band
		{
			get { return mBand; }
			internal set { mBand = value; }
		}
		
		ushort mDownlinkSignalingCounterMax;
        /// <summary>
		/// The downlink signaling counter with its critical value for storing the last received L3 message. 
		/// </summary>
		public ushort DownlinkSignalingCounterMax
		{
			get { return mDownlinkSignalingCounterMax; }
			internal set { mDownlinkSignalingCounterMax = value; }
		}
		
		byte mCellEdgeSupport;
        /// <summary>
		/// This is a cell edge supporting indicator.
		/// </summary>
		public byte CellEdgeSupport
		{
			get { return mCellEdgeSupport; }
			internal set { mCellEdgeSupport = value; }
		}
		

        #region IDirectParser Members
        /// <summary>
        /// Decodes the data frame into given protocol structure
        /// </summary>
        /// <param name="frame">Data frame</param>
        /// <param name="cursor">Cursor specifying the position to start decoding</param>
		/// <param name="context">Context info</param>
        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
			 /**Decode :BcchArfcn*/ 
			BcchArfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			 /**Decode :CellId*/ 
			CellId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			 /**Decode :CellGprsSupport*/ 
			CellGprsSupport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			 /**Decode :SysInfoRxlevMin*/ 
			SysInfoRxlevMin = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			 /**Decode :Band*/ 
			Band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			 /**Decode :DownlinkSignalingCounterMax*/ 
			DownlinkSignalingCounterMax = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            /**Move cursor by 8 bits, as there are 8 spare bits seems to be coded as 0 always. So skip it and go ahead*/
            cursor.Move(8);
			 /**Decode :CellEdgeSupport*/ 
			CellEdgeSupport = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
