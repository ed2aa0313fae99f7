/*
 * Turns a GSM signal strength element into text or an integer for a key and unit. When the base
 * validity check fails, the text is empty and the integer is null. Otherwise the value's ToInt16
 * result is widened to int.
 */
namespace NORRIRA.InformationElement {
    public sealed partial class SignalStrengthOnBcchCarrier : NORRIRA.Refinement.InformationElement.InformationElement<SignalStrengthOnBcchCarrier, NORRIRA.Business.GsmSignalStrength> {
        public override string ToString(int key, NORRIRA.DataModel.Unit unit) {
            return base.IsValid(key, unit) ? base.Value.ToString(unit) : string.Empty;
        }
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit) {
            return base.IsValid(key, unit) ? base.Value.ToInt16(unit) : null;
        }
    }
}
