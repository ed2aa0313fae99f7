/*
 * Holds a streaming audio bit rate as a Rate and converts it to DataRate for unit-aware text and
 * numbers. It publishes itself under its own type and exports its value as a nullable double in
 * the preferred unit.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingAudioBitRate : InformationElement<StreamingAudioBitRate, Rate>
    {
        /// <summary>
        /// An invalid key or unit gives an empty string; otherwise DataRate formats the value in
        /// the requested unit.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit)) return string.Empty;
            return ((DataRate)Value).ToString(unit);
        }

        /// <summary>
        /// Null stands for an invalid key or unit, as distinct from a rate of zero.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit)) return null;

            return ((DataRate)Value).ToDouble(unit);
        }

        protected override void Publish()
        {
            Publish<StreamingAudioBitRate>(this);
        }
        /// <summary>
        /// The lambda converts to the preferred unit only when the contract reads it. The nullable
        /// double type must match the descriptor's ContractType attribute and its FromContract
        /// cast.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?>(this, () => ((DataRate)Value).ToDouble(Unit.Preferred));
        }
    }
}
