using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL","2.0 (C#.NET)"), Serializable]
	public class IeNavigationSolution
	{
		private ReadOnlyCollection<byte> m_sV_PRN_ARRAY;
		private ReadOnlyCollection<byte> m_iODE_ARRAY;
		private ReadOnlyCollection<uint> m_sV_WEIGHT_ARRAY;
		private ReadOnlyCollection<uint> m_sV_RESIDUAL_ARRAY;

		public ushort POS_FLAG {get; internal set;} 
		public ushort FAILURE_FLAG {get; internal set;} 
		public ushort WEEK_NUMBER {get; internal set;} 
		public uint FIX_TIME_MS {get; internal set;} 
		public uint UTC_FIX_TIME_MS {get; internal set;} 
		public uint REF_COUNT {get; internal set;} 
		public uint POS_COUNT {get; internal set;} 
		public ulong INIT_POS_LALO_Latitude { get; internal set;} 
		public ulong INIT_POS_LALO_Longitude { get; internal set;} 
		public ulong INIT_POS_LALO_Altitude { get; internal set;} 
		public ulong RAW_POS_LALO_Latitude { get; internal set;} 
		public ulong RAW_POS_LALO_Longitude { get; internal set;} 
		public ulong RAW_POS_LALO_Altitude { get; internal set;} 
		public ulong POS_LALO_Latitude { get; internal set;} 
		public ulong POS_LALO_Longitude { get; internal set;} 
		public ulong POS_LALO_Altitude { get; internal set;} 
		public uint VEL_ENU_Veast { get; internal set;} 
		public uint VEL_ENU_Vnorth { get; internal set;} 
		public uint VEL_ENU_Vup { get; internal set;} 
		public uint POS_SIGMA { get; internal set;} 
		public uint POS_SIGMA_LALO_Latitude { get; internal set;} 
		public uint POS_SIGMA_LALO_Longitude { get; internal set;} 
		public uint POS_SIGMA_VERTICAL { get; internal set;} 
		public uint VEL_SIGMA { get; internal set;} 
		public uint CLOCK_BIAS { get; internal set;} 
		public uint CLOCK_DRIFT_RATE { get; internal set;} 
		public uint FILTERED_ALT { get; internal set;} 
		public uint ALT_SIGMA { get; internal set;} 
		public uint MAG_DEVIATION { get; internal set;} 
		public uint PDOP { get; internal set;} 
		public uint HDOP { get; internal set;} 
		public uint VDOP { get; internal set;} 
		public byte FIX_INFO { get; internal set;} 
		public byte NUM_SVS { get; internal set;} 
		public byte TOTAL_SVS { get; internal set;} 
		public ReadOnlyCollection<byte> SV_PRN_ARRAY {
			get {
				if (m_sV_PRN_ARRAY == null)
					m_sV_PRN_ARRAY = new ReadOnlyCollection<byte> (new List<byte> ());
				return m_sV_PRN_ARRAY;
			}
			internal set { m_sV_PRN_ARRAY = value; }
		} 
		public ReadOnlyCollection<byte> IODE_ARRAY {
			get {
				if (m_iODE_ARRAY == null)
					m_iODE_ARRAY = new ReadOnlyCollection<byte> (new List<byte> ());
				return m_iODE_ARRAY;
			}
			internal set { m_iODE_ARRAY = value; }
		} 
		public ReadOnlyCollection<uint> SV_WEIGHT_ARRAY {
			get {
				if (m_sV_WEIGHT_ARRAY == null)
					m_sV_WEIGHT_ARRAY = new ReadOnlyCollection<uint> (new List<uint> ());
				return m_sV_WEIGHT_ARRAY;
			}
			internal set { m_sV_WEIGHT_ARRAY = value; }
		} 
		public ReadOnlyCollection<uint> SV_RESIDUAL_ARRAY {
			get {
				if (m_sV_RESIDUAL_ARRAY == null)
					m_sV_RESIDUAL_ARRAY = new ReadOnlyCollection<uint> (new List<uint> ());
				return m_sV_RESIDUAL_ARRAY;
			}
			internal set { m_sV_RESIDUAL_ARRAY = value; }
		} 


		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			POS_FLAG = DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
			FAILURE_FLAG = DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
			WEEK_NUMBER = DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
			FIX_TIME_MS = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			UTC_FIX_TIME_MS = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			REF_COUNT = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			POS_COUNT = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			INIT_POS_LALO_Latitude = DataBitConverter.ToUInt64LittleEndian (frame.Data, cursor);
			INIT_POS_LALO_Longitude = DataBitConverter.ToUInt64LittleEndian (frame.Data, cursor);
			INIT_POS_LALO_Altitude = DataBitConverter.ToUInt64LittleEndian (frame.Data, cursor);
			RAW_POS_LALO_Latitude = DataBitConverter.ToUInt64LittleEndian (frame.Data, cursor);
			RAW_POS_LALO_Longitude = DataBitConverter.ToUInt64LittleEndian (frame.Data, cursor);
			RAW_POS_LALO_Altitude = DataBitConverter.ToUInt64LittleEndian (frame.Data, cursor);
			POS_LALO_Latitude = DataBitConverter.ToUInt64LittleEndian (frame.Data, cursor);
			POS_LALO_Longitude = DataBitConverter.ToUInt64LittleEndian (frame.Data, cursor);
			POS_LALO_Altitude = DataBitConverter.ToUInt64LittleEndian (frame.Data, cursor);
			VEL_ENU_Veast = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			VEL_ENU_Vnorth = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			VEL_ENU_Vup = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			POS_SIGMA = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			POS_SIGMA_LALO_Latitude = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			POS_SIGMA_LALO_Longitude = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			POS_SIGMA_VERTICAL = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			VEL_SIGMA = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			CLOCK_BIAS = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			CLOCK_DRIFT_RATE = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			FILTERED_ALT = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			ALT_SIGMA = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			MAG_DEVIATION = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			PDOP = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			HDOP = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			VDOP = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
			FIX_INFO = DataBitConverter.ToByteBigEndian (frame.Data, cursor);
			NUM_SVS = DataBitConverter.ToByteBigEndian (frame.Data, cursor);
			TOTAL_SVS = DataBitConverter.ToByteBigEndian (frame.Data, cursor);
			// List Size : 16
			var cl11 = new List<byte> (16);
			for(int i=0; i<16; i++){
				cl11.Add (DataBitConverter.ToByteBigEndian (frame.Data, cursor));
			}
			SV_PRN_ARRAY = new ReadOnlyCollection<byte> (cl11);
			// List Size : 16
			var cl12 = new List<byte> (16);
			for(int i=0; i<16; i++){
				cl12.Add (DataBitConverter.ToByteBigEndian (frame.Data, cursor));
			}
			IODE_ARRAY = new ReadOnlyCollection<byte> (cl12);
			// List Size : 16
			var cl13 = new List<uint> (16);
			for(int i=0; i<16; i++){
				cl13.Add (DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor));
			}
			SV_WEIGHT_ARRAY = new ReadOnlyCollection<uint> (cl13);
			// List Size : 16
			var cl14 = new List<uint> (16);
			for(int i=0; i<16; i++){
				cl14.Add (DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor));
			}
			SV_RESIDUAL_ARRAY = new ReadOnlyCollection<uint> (cl14);
			cursor.Move (4);
			cursor.Move (4);
		}
	}
}
