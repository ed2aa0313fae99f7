/*
 * Mutable pair recording whether a scan number is active and which protocol it scans. The
 * constructor sets both values through the properties, and neither setter checks its input.
 */
using System;

using NORRIRA.Equipment.PCTEL.Application.Enums;


namespace NORRIRA.Equipment.PCTEL.Application
{
	/// <summary>
	/// ScanNumberInformation
	/// </summary>
	[Serializable]
	internal  class ScanNumberInformation
	{
		#region Fields
		bool m_active;
		ProtocolCode m_protocolToScan;
		#endregion
		#region Constructors
		/// <summary>
		/// Both values are required at construction, so no instance exists without a protocol code.
		/// </summary>
		internal ScanNumberInformation(bool active,ProtocolCode code)
		{
			Active=active;
			ProtocolToScan=code;
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets/Sets active
		/// </summary>
		internal bool Active
		{
			get{return m_active;}
			set{m_active=value;}
		}

		/// <summary>
		/// Gets/Sets protocol to scan
		/// </summary>
		internal ProtocolCode ProtocolToScan
		{
			get{return m_protocolToScan;}
			set{m_protocolToScan=value;}
		}
		#endregion

	}
}
