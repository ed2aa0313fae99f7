/*
 * Describes the GSM timeslot information element, a byte value of the kind GsmTimeslotComposer
 * sends, and tags it with the GsmTchTimeslot identity, GSM radio technology and serving-channel
 * category; callers share one static instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// GSM Timeslot information element descriptor
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.OneAndOnly)]
    [Description(InformationElementIdentity.GsmTchTimeslot)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.ServingChannel)]
    public sealed partial class GsmTimeslotDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Built once by the static initializer when the type is first used.
        /// </summary>
        private static readonly GsmTimeslotDescriptor OneAndOnlyInstance = new GsmTimeslotDescriptor();

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        /// <value>The instance.</value>
        public static GsmTimeslotDescriptor Instance
        {
            // Hands back that same field each time.
            get { return OneAndOnlyInstance; }
        }
    }
}
