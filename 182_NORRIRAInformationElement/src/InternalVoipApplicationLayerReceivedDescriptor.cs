/*
 * Singleton descriptor for the internal VoIP application-layer received element, tagged as
 * monitored and in the streaming statistics category.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.StreamingStatistics)]
    [Description(InformationElementIdentity.InternalVoipApplicationLayerReceived)]
    [MeasurementCategory(MeasurementCategory.Monitored)]
    public sealed class InternalVoipApplicationLayerReceivedDescriptor : InternalInformationElementDescriptor
    {
        private InternalVoipApplicationLayerReceivedDescriptor()
        {
            Initialize();
        }

        static InternalVoipApplicationLayerReceivedDescriptor()
        {
            // Runs once to build the only instance; with the private constructor, Instance always
            // returns this same object, already passed through Initialize.
            OneAndOnlyInstance = new InternalVoipApplicationLayerReceivedDescriptor();
        }

        public static InternalVoipApplicationLayerReceivedDescriptor Instance { get { return OneAndOnlyInstance; } }

        private static readonly InternalVoipApplicationLayerReceivedDescriptor OneAndOnlyInstance;
    }
}
