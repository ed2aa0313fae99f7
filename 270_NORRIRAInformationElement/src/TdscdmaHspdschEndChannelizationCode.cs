/*
 * Wraps an integer as an information element, returning it as a nullable int or as text when
 * IsValid passes.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaHspdschEndChannelizationCode : InformationElement<TdscdmaHspdschEndChannelizationCode, int>
    {
        #region Public Methods

        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid(key, unit))
                return Value;

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            // When IsValid fails, ToInt32 gives null, and ToString on an empty int? returns an
            // empty string; valid values are formatted with the current culture.
            return ToInt32(key, unit).ToString();
        }

        #endregion
    }
}
