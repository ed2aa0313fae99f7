/*
 * Holds a percentage of corrected audio packets and renders it as text or as a number in the
 * requested unit. It publishes itself under its own type.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingAudioPacketCorrectedRate : InformationElement<StreamingAudioPacketCorrectedRate, PercentageValue>
    {
        /// <summary>
        /// Returns an empty string when IsValid fails, otherwise the percentage formatted in the
        /// given unit.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            return Value.ToString(unit);
        }

        /// <summary>
        /// Null means an invalid key or unit, which keeps it apart from a genuine zero percentage.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return null;

            return Value.ToDouble(unit);
        }

        protected override void Publish()
        {
            Publish<StreamingAudioPacketCorrectedRate>(this);
        }
    }
}
