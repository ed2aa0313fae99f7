using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_Positioning_GPS_DGPS_Corrections
	{
		/// <summary>
        /// Gets  gps_TOW 
		/// </summary>
        public IeGPS_TOW_1sec gps_TOW { get; internal set; }

		/// <summary>
        /// Gets  statusHealth 
		/// </summary>
        public DiffCorrectionStatus statusHealth { get; internal set; }

		/// <summary>
        /// Gets  dgps_CorrectionSatInfoList 
		/// </summary>
        public IeDGPS_CorrectionSatInfoList dgps_CorrectionSatInfoList { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

			IeGPS_TOW_1sec Tmpgps_TOW = new IeGPS_TOW_1sec();
			Tmpgps_TOW.Decode(frame, cursor, context);
			gps_TOW = Tmpgps_TOW;

				var Tmpstatus_healthenumvalue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				statusHealth = (DiffCorrectionStatus) Tmpstatus_healthenumvalue; 

			IeDGPS_CorrectionSatInfoList Tmpdgps_CorrectionSatInfoList = new IeDGPS_CorrectionSatInfoList();
			Tmpdgps_CorrectionSatInfoList.Decode(frame, cursor, context);
			dgps_CorrectionSatInfoList = Tmpdgps_CorrectionSatInfoList;
		}
	}
}
