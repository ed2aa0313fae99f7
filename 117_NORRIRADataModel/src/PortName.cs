#region Using directives

using System;
using System.ComponentModel;
using System.Diagnostics;

using NORRIRA.Core.Serialization;

#endregion

namespace NORRIRA.DataModel
{
	/// <summary>
	/// This class represents a name for a Terminal Port
	/// </summary>
	[DebuggerDisplay("PortName = {ToString()}")]
	[Serializable]
	[Surrogate(typeof(PortNameSurrogate))]
	[TypeConverter(typeof(PortNameConverter))]
	public class PortName : Term
	{
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public PortName()
		{ }

		/// <summary>
		/// Convenience constructor initializes a new PortName object with the name specified
		/// </summary>
		public PortName(string content) : base(content)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// An empty PortName that represents a Port without a name.
		/// </summary>
		public static PortName Empty
		{
			get { return new PortName(); }
		}
		#endregion
	}
}
