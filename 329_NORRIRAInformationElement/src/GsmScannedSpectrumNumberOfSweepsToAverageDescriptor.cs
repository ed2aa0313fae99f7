/*
 * Exposes one shared descriptor for a byte-valued GSM information element, tagged through
 * attributes with its identity, GSM technology, radio-information category and a Set property
 * accessor; the static constructor creates the sole instance and Instance returns it.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.Set)]
    [Description(InformationElementIdentity.GsmScannedSpectrumNumberOfSweepsToAverage)]
    [RadioTechnology(RadioTechnology.GSM)]
    [MeasurementCategory(MeasurementCategory.RadioInformation)]
    public sealed partial class GsmScannedSpectrumNumberOfSweepsToAverageDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly GsmScannedSpectrumNumberOfSweepsToAverageDescriptor OneAndOnlyInstance;

        public static GsmScannedSpectrumNumberOfSweepsToAverageDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Runs once before the type is first used, so Instance never returns null after that.
        /// </summary>
        static GsmScannedSpectrumNumberOfSweepsToAverageDescriptor()
        {
            OneAndOnlyInstance = new GsmScannedSpectrumNumberOfSweepsToAverageDescriptor();
        }
    }
}
