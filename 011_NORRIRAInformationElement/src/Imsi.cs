/*
 * Holds an Imsi element as a string; ToString returns it when the key and unit pass IsValid and an
 * empty string otherwise.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

	public sealed partial class Imsi : InformationElement<Imsi, String>
    {
        #region Methods

		public override String ToString(Int32 key, Unit unit)
        {
			return IsValid(key, unit) ? Value.ToString() : String.Empty;
        }

        #endregion
    }
}
