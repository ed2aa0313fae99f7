/*
 * Holds two transmission distribution calculators, one for codeword 0 and one for codeword 1. Both
 * are created once per instance and exposed read-only to subclasses, which decide how to feed and
 * read them.
 */
using NORRIRA.Business;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    public abstract class EpsPdschTransmissionDistributionCurrentComposer : NORRIRA.InformationElement.EpsPdschTransmissionDistributionCurrentComposer
    {
        /// <summary>
        /// Readonly: set only in the constructor, so each instance keeps the same two calculators
        /// for its whole life.
        /// </summary>
        private readonly TransmissionDistributionCalculator _transmissionDistributionCalculatorCw0;
        private readonly TransmissionDistributionCalculator _transmissionDistributionCalculatorCw1;

        protected TransmissionDistributionCalculator CalculatorCw0
        {
            get { return _transmissionDistributionCalculatorCw0; }
        }

        protected TransmissionDistributionCalculator CalculatorCw1
        {
            get { return _transmissionDistributionCalculatorCw1; }
        }

        /// <summary>
        /// Subclasses get both calculators ready to use before their own constructor body runs.
        /// </summary>
        protected EpsPdschTransmissionDistributionCurrentComposer()
        {
            _transmissionDistributionCalculatorCw0 = new TransmissionDistributionCalculator();
            _transmissionDistributionCalculatorCw1 = new TransmissionDistributionCalculator();
        }
    }
}
