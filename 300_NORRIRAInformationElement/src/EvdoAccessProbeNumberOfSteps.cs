/*
 * Holds the access probe number of steps as a byte. It returns that byte as an int or
 * invariant-culture text, and gives null or an empty string when the element is not valid.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;



//Access Probe Number of Steps
namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoAccessProbeNumberOfSteps : InformationElement<EvdoAccessProbeNumberOfSteps, byte>
    {
        #region implements InformationElement<EvdoAccessProbeNumberOfSteps, byte>

        public override int? ToInt32(int key, Unit unit)
        {
            // A Value of 5 returns 5; key and unit play no part in the result.
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Invariant culture fixes the digit format; an invalid element gives an empty string.
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion
    }   
}
