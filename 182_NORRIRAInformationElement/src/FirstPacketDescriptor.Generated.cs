/*
 * Holds the single descriptor for the first data packet event, marked as an event measurement. The
 * static constructor makes the only instance before Instance is first read; the private
 * constructor stops others from being made and runs the inherited Initialize.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.FirstDataPacket)]
	[MeasurementCategory(MeasurementCategory.Event)]
    [MiscCategory(MiscCategory.CaseBoundary)]
    public sealed partial class FirstPacketDescriptor : InternalInformationElementDescriptor
	{

        private static readonly FirstPacketDescriptor OneAndOnlyInstance;
        public static FirstPacketDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

		private FirstPacketDescriptor()
        {
            Initialize();
        }

        static FirstPacketDescriptor()
        {
            OneAndOnlyInstance = new FirstPacketDescriptor();
        }
    }
}
