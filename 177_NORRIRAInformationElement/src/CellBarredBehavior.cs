// ReSharper disable CheckNamespace
namespace NORRIRA.InformationElement
// ReSharper restore CheckNamespace
{
	using System;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.DataModel;

	/// <summary>
	/// These codes are used as numeric range bounds, so members must keep their numbers.
	/// </summary>
	public enum CellBarredBehavior : Int32
	{
		#region Elements

		/// <summary><![CDATA[Invalid]]></summary>
		Invalid = 0,

		/// <summary><![CDATA[Cell is barred]]></summary>
		Barred = 1,

		/// <summary><![CDATA[Cell is not barred.]]></summary>
		NotBarred = 2
		#endregion
	}
}
