/*
 * Turns a NetworkControlOrder element into an integer or a string. An invalid element gives null
 * or an empty string, and a valid one gives the enum's underlying number or its mapped text;
 * neither conversion reads key or unit.
 */
namespace NORRIRA.InformationElement {
    public sealed partial class NetworkControlOrder : NORRIRA.Refinement.InformationElement.InformationElement<NetworkControlOrder, NetworkControlOrderValue> {
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit) {
            if (!this.IsValid()) {
                return null;
            }
            return ((int)(this.Value));
        }
        
        public override string ToString(int key, NORRIRA.DataModel.Unit unit) {
            if (this.IsValid()) {
                return this.Value.StringValue();
            }
            return string.Empty;
        }
    }
}
