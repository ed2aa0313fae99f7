using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    /// <summary>
    /// Time taken to transfer a sent email.
    /// </summary>
    public sealed partial class EmailSendTransferTime : InformationElement<EmailSendTransferTime, Duration>
    {

        public override double? ToDouble(int key, Unit unit)
        {

            return !IsValid(key, unit) ? default(double?) : ((Duration)base.Value).ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {

            return !IsValid(key, unit) ? string.Empty : ((Duration)base.Value).ToString(unit, 1);
        }
    }
}
