using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represents the signal value detected for a CDMA channel by the protocol layer (dB).
    /// </summary>
    public sealed partial class CdmaServingIo : InformationElement<CdmaServingIo, ReceivedSignalStrength>
    {
        /// <summary />
        /// <param name="key" />
        /// <param name="unit" />
        /// <returns />
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid())
            {
                return null;
            }
            return Value.ToDouble(unit);
        }

        /// <summary />
        /// <param name="key" />
        /// <param name="unit" />
        /// <returns />
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            return Value.ToString(unit);
        }

        /// <summary />
        /// <returns />
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?>(this, () => Value.ToDouble(Unit.Decibel));
        }
    }
}
