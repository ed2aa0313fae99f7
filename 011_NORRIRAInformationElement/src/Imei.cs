/*
 * Holds an Imei element as a string and renders it as text, giving an empty string when the key or
 * unit fails IsValid.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

	public sealed partial class Imei : InformationElement<Imei, string>
    {
        #region Methods

		public override String ToString(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return String.Empty;
            }

            return Value.ToString();
        }

        #endregion
    }
}
