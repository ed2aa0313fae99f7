// ReSharper disable CheckNamespace
namespace NORRIRA.InformationElement
// ReSharper restore CheckNamespace
{
	using System;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.DataModel;

	/// <summary>
	/// The codes travel as integers through contracts and range bounds, so members must keep their
	/// numbers.
	/// </summary>
	public enum MobileBehaviorModified : Int32
	{
		#region Elements

		/// <summary><![CDATA[Invalid]]></summary>
		Invalid = 0,

		/// <summary><![CDATA[Ordered]]></summary>
		Ordered = 1,

		/// <summary><![CDATA[Active]]></summary>
		Active = 2
		#endregion
	}
}
