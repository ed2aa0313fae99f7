/*
 * Turns a downlink speech-interruption value into text or an integer, giving an empty string or
 * null when the element is not valid.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class SpeechInterruptionDownlink : InformationElement<SpeechInterruptionDownlink, SpeechInterruptionType>
    {
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.StringValue() : string.Empty;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // The enumeration's underlying number is returned, and key and unit play no part in
            // either conversion here.
            return IsValid() ? new int?((int)Value) : null;
        }
    }
}
