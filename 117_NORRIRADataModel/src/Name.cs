#region Using directives

using System;
using System.Diagnostics;

using NORRIRA.Core.Serialization;

#endregion

namespace NORRIRA.DataModel
{
	/// <summary>
	/// This class represents a name of an object
	/// </summary>
	[DebuggerDisplay("Name = {ToString()}")]
	[Serializable]
	[Surrogate(typeof(NameSurrogate))]
	public class Name : Term
	{
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public Name()
		{ }

		/// <summary>
		/// Convenience constructor initializes a new Name object with the name specified
		/// </summary>
		public Name(string content) : base(content)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// An empty Name that represents an object without a name.
		/// </summary>
		public static Name Empty
		{
			get { return new Name(); }
		}
        #endregion
    }
}
