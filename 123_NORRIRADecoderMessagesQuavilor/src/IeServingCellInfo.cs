namespace NORRIRA.Decoder.Messages.Quavilor
{
	using System;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeServingCellInfo
	{
		private UInt32 _CellId = 0;
		/// <summary>
		/// UInt32
		/// </summary>
		public UInt32 CellId
		{
			get
			{
				return _CellId;
			}
			internal set
			{
				_CellId = value;
			}
		}
		private Int16 _Raw_Rssi_x100 = 0;
		/// <summary>
		/// [x100] Received Signal Strength Indicator, this value should be negated before being viewed by a user or used in KPI calculations
		/// </summary>
		public Int16 Raw_Rssi_x100
		{
			get
			{
				return _Raw_Rssi_x100;
			}
			internal set
			{
				_Raw_Rssi_x100 = value;
			}
		}
        /// <summary>
        /// [1/100] Checked Rssi, this is a checked Rssi such that negated and non-negated Rssi values AND the if Rssi value is positive.  This will negate the value if the RSSI is positive.
        /// </summary>
        public Int16 Checked_Rssi_x100
        {
            get
            {
                if (Raw_Rssi_x100 > 0)
                {
                    return (Int16)(Raw_Rssi_x100 * -1);
                }
                else
                {
                    return Raw_Rssi_x100;
                }
            }
        }
		private Int16 _Cinr_x100 = 0;
		/// <summary>
		/// [x100] Received signal to interference + noise ratio power ratio in linear unit. This value should be divided by 100.0 [1/100] before being viewed by a user or in KPI calculations
		/// </summary>
		public Int16 Cinr_x100
		{
			get
			{
				return _Cinr_x100;
			}
			internal set
			{
				_Cinr_x100 = value;
			}
		}
		private Int32 _Rsrp_xMinus100 = 0;
		/// <summary>
		/// [1/100] Received SYNC of pilot (500MHz) power of target cell.
		/// </summary>
		public Int32 Rsrp_xMinus100
		{
			get
			{
				return _Rsrp_xMinus100;
			}
			internal set
			{
				_Rsrp_xMinus100 = value;
			}
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            CellId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Raw_Rssi_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            Cinr_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            Rsrp_xMinus100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
        }
    }
}
