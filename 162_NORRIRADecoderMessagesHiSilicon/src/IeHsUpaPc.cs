using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHsUpaPc
	{
		#region Fields

		#region PrxBaseDes

		private UInt16 m_prxBaseDes;

		/// <summary>
		/// 
		/// </summary>
		public UInt16 PrxBaseDes
		{
			get { return m_prxBaseDes; }
			internal set { m_prxBaseDes = value; }
		}
		#endregion
		#region BeaconPlEst

		private UInt16 m_beaconPlEst;

		/// <summary>
		/// 
		/// </summary>
		public UInt16 BeaconPlEst
		{
			get { return m_beaconPlEst; }
			internal set { m_beaconPlEst = value; }
		}
		#endregion
		#region TpcStepSize

		private UInt16 m_tpcStepSize;

		/// <summary>
		/// 
		/// </summary>
		public UInt16 TpcStepSize
		{
			get { return m_tpcStepSize; }
			internal set { m_tpcStepSize = value; }
		}
		#endregion
		#region PebasePowerControlGap

		private UInt16 m_pebasePowerControlGap;

		/// <summary>
		/// 
		/// </summary>
		public UInt16 PebasePowerControlGap
		{
			get { return m_pebasePowerControlGap; }
			internal set { m_pebasePowerControlGap = value; }
		}
		#endregion
		#region UpSyncStepSize

		private UInt16 m_upSyncStepSize;

		/// <summary>
		/// 
		/// </summary>
		public UInt16 UpSyncStepSize
		{
			get { return m_upSyncStepSize; }
			internal set { m_upSyncStepSize = value; }
		}
		#endregion
		#region UpSyncFrequency

		private UInt16 m_upSyncFrequency;

		/// <summary>
		/// 
		/// </summary>
		public UInt16 UpSyncFrequency
		{
			get { return m_upSyncFrequency; }
			internal set { m_upSyncFrequency = value; }
		}
		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// 
		/// </summary>
		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			#region read PrxBaseDes (Notes: )

			PrxBaseDes = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			#endregion // read PrxBaseDes (Notes: )
			#region read BeaconPlEst (Notes: )

			BeaconPlEst = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			#endregion // read BeaconPlEst (Notes: )
			#region read TpcStepSize (Notes: )

			TpcStepSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			#endregion // read TpcStepSize (Notes: )
			#region read PebasePowerControlGap (Notes: )

			PebasePowerControlGap = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			#endregion // read PebasePowerControlGap (Notes: )
			#region read UpSyncStepSize (Notes: )

			UpSyncStepSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			#endregion // read UpSyncStepSize (Notes: )
			#region read UpSyncFrequency (Notes: )

			UpSyncFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			#endregion // read UpSyncFrequency (Notes: )

		}
		#endregion
	}
}
