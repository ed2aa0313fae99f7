/*
 * Holds a FileSize as an information element and formats it in a requested unit. Validity is the
 * base check alone, with no extra test on the value.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    public sealed partial class EmailSendSent : InformationElement<EmailSendSent, FileSize>
    {

        public override double? ToDouble(int key, Unit unit)
        {

            return !base.IsValid(key, unit) ? default(double?) : ((FileSize)base.Value).ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {

            return !base.IsValid(key, unit) ? string.Empty : ((FileSize)base.Value).ToString(unit);
        }
    }
}
