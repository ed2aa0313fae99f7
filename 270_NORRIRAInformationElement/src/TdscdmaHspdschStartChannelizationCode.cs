/*
 * Converts the start channelization code to an int or text for a key and unit, yielding null when
 * IsValid rejects them.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class TdscdmaHspdschStartChannelizationCode : InformationElement<TdscdmaHspdschStartChannelizationCode, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            return (!this.IsValid(key, unit)) ? null : new int?(this.Value);
        }

        public override string ToString(int key, Unit unit)
        {
            // Formats the ToInt32 result, so the validity check stays in one place.
            return this.ToInt32(key, unit).ToString();
        }
    }
}
