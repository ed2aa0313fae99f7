using System;
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
	[Serializable]
	[CLSCompliant(false)]
	public class UserConfigurationReceiver : Element
	{
		public const ushort RequestIdentifier = 10;

		public const ushort ResponseIdentifier = 11;

		public int Count
		{
			get
			{
                return m_parameters.Count;
            }
		}

		public IEnumerable<Parameter> Parameters
		{
			get
			{
                return m_parameters;
            }
		}

		internal UserConfigurationReceiver(ushort identifier, short length, EnhancedMessage parent)
			: base(identifier, length, parent)
		{
			m_parameters = new List<Parameter>();
		}

		// Written (it stood nowhere; the receiver's answer reads the element with it): the element read after its
		// identifier, its parameters added by the answer as it reads them.
		internal UserConfigurationReceiver(UShortField identifier, EnhancedMessage parent)
			: base(identifier, parent)
		{
			m_parameters = new List<Parameter>();
		}

		internal void Add(Parameter parameter)
		{
			m_parameters.Add(parameter);
		}

		private List<Parameter> m_parameters;
	}
}
