#region Using directives
using System;
using System.Linq;

#endregion

namespace NORRIRA.DataModel
{
	/// <summary>
	/// This class represents the model number Term, a Model is a collection of Term instances that share the same scope.
	/// A Model is returned by a Terminal or Station object when queried for model.
	/// A Model identified has a name.
	/// </summary>
	[Serializable]
	public class Model : Term
	{
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public Model()
		{ }

		/// <summary>
		/// Convenience constructor initializes a new Model object with the name specified
		/// </summary>
		public Model(string content) : base(content)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// An empty Model that represents a NamedObject without names
		/// </summary>
		public static Model Empty
		{
			get { return new Model(); }
		}

		/// <summary>
		/// Returns a new Name whose content is equal to the content of the Model
		/// </summary>
		public virtual Name Name
		{
			get { return new Name(Content); }
		}
        #endregion

        #region Operators
        /// <summary>
        /// Define behavior for the implicit cast from Model to Name
        /// </summary>
        /// <param name="model">the model to be cast</param>
        /// <returns>returns a name whose content is the model name</returns>
        public static implicit operator Name(Model model)
		{
			return model != null ? model.Name : new Name();
		}
        #endregion
    }
}
