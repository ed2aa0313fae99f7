using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsServingCellRsrqDiversity : InformationElementIReadOnlyDictionaryEpsRsrq<EpsServingCellRsrqDiversity>
    {
        /// <summary>
        /// Gets the EpsRsrq value which corresponds to the specified values.
        /// </summary>
        /// <param name="servingCellIndex">The index of the serving cell.</param>
        /// <param name="receiveAntennaIndex">The index of the antenna receiving the measured reference signal.</param>
        /// <param name="transmitAntennaIndex">The index of the antenna which transmits the measured reference signal.</param>
        /// <returns>The EpsRsrq value which corresponds to the specified values.</returns>
        public EpsRsrq GetEpsRsrq(int servingCellIndex, int receiveAntennaIndex, int transmitAntennaIndex)
        {
            if (servingCellIndex <= 0)
            {
                throw new System.ArgumentOutOfRangeException("servingCellIndex", "Must be positive value");
            }

            if (receiveAntennaIndex <= 0)
            {
                throw new System.ArgumentOutOfRangeException("receiveAntennaIndex", "Must be positive value");
            }

            if (transmitAntennaIndex <= 0)
            {
                throw new System.ArgumentOutOfRangeException("transmitAntennaIndex", "Must be positive value");
            }

            var key = EpsServingCellRsrqDiversityDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(
                servingCellIndex, receiveAntennaIndex, transmitAntennaIndex);

            if (!IsKeyValid(key))
            {
                return EpsRsrq.InvalidValue;
            }

            return Value[key];
        }
    }
}
