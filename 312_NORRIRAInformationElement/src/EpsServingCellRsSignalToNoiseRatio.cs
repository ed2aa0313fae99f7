/*
 * Reads the reference-signal CINR for one key and returns EpsRsCinr.InvalidValue when the key is
 * not valid.
 */
using NORRIRA.Business;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsServingCellRsSignalToNoiseRatio : InformationElementIReadOnlyListEpsRsCinr<EpsServingCellRsSignalToNoiseRatio>
    {
        public EpsRsCinr GetEpsRsCinr(int key)
        {
            // The key is converted to a list position only after it passes validation.
            return IsKeyValid(key) ? Value[ConvertKey(key)] : EpsRsCinr.InvalidValue;
        }
    }
}
