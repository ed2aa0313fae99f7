#region Using directives
using System;

using NORRIRA.Core.Serialization;

#endregion

namespace NORRIRA.DataModel
{
	/// <summary>
	/// This class represents a composite Term, a Label is a collection of Term instances that share the same scope.
	/// </summary>
	[Serializable]
	[Surrogate(typeof(LabelSurrogate))]
	public class Label : Term
	{
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public Label()
		{ }

		/// <summary>
		/// Convenience constructor initializes a new Label object with the name specified
		/// </summary>
		public Label(string content) : base(content)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// An empty Label that represents a NamedObject without names
		/// </summary>
		public static Label Empty
		{
			get { return new Label(); }
		}
        #endregion
    }
}
