/*
 * Defines serializable records that describe a port by its PortName. The abstract base holds the
 * name. The detected variant adds the detector family string, and the disabled variant compares
 * instances by port name.
 */
namespace NORRIRA.Equipment.Server
{
	#region Using Directives

	using System;
	using NORRIRA.DataModel;
	#endregion

	[Serializable]
	public abstract class PortInformation
	{
		
		private NORRIRA.DataModel.PortName m_portName;

		public NORRIRA.DataModel.PortName PortName 
		{
			get { return m_portName; }
			set
			{
				m_portName = value;
			}
		}

		/// <summary>
		/// The parameterless constructor leaves PortName null until the setter assigns it.
		/// </summary>
		protected PortInformation()
		{

		}

		protected PortInformation(NORRIRA.DataModel.PortName portName)
		{
			m_portName = portName;
		}
	}

	[Serializable]
	public class DetectedPortInformation
		: PortInformation
	{
		private string m_detectorFamily;

		public DetectedPortInformation()
		{
			
		}
		/// <summary>
		/// Both values are stored as given, with no null or format check.
		/// </summary>
		public DetectedPortInformation(NORRIRA.DataModel.PortName portName ,string detectorFamily)
			: base(portName)
		{
			m_detectorFamily = detectorFamily;
		}

		public string DetectorFamily
		{
			get { return m_detectorFamily; }
			set { m_detectorFamily = value; }
		}
	}

	[Serializable]
	public class DisabledPortInformation
		: PortInformation,
		IEquatable<DisabledPortInformation>
	{
		public DisabledPortInformation()
		{
			
		}

		public DisabledPortInformation(NORRIRA.DataModel.PortName portName)
			: base(portName)
		{

		}


		#region IEquatable Implemented Members

		/// <summary>
		/// Equality depends only on the port names and uses PortName's own Equals, so two disabled
		/// entries for the same port are equal.
		/// </summary>
		public bool Equals(DisabledPortInformation other)
		{
			return PortName.Equals(other.PortName);
		}

		#endregion
	}
}
