using System;
using System.Linq;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Caltavel.Port
{
	/// <summary>
	/// Event args used to convey data received from the port.
	/// </summary>
	public class PortDataEventArgs : EventArgs
	{
		private Data m_data;
		public PortDataEventArgs()
		{
            m_data = new Data(4096); //arbitrary large
		}

		public Data Data
		{
			set 
			{
                m_data.SetData(value);
 			}
			get { return m_data; }
		}		
	}	
}
