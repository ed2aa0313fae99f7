/*
 * Describes the GSM subchannel number information element, which carries a byte value, and tags it
 * with the GsmTchSubChannelNumber identity, GSM radio technology and serving-channel category;
 * callers share one static instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// GSM Subchannel Number information element descriptor
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.OneAndOnly)]
    [Description(InformationElementIdentity.GsmTchSubChannelNumber)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.ServingChannel)]
    public sealed partial class GsmSubChannelNumberDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created by the static field initializer before the type is first used.
        /// </summary>
        private static readonly GsmSubChannelNumberDescriptor OneAndOnlyInstance = new GsmSubChannelNumberDescriptor();

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        /// <value>The instance.</value>
        public static GsmSubChannelNumberDescriptor Instance
        {
            // Returns this same object on every call.
            get { return OneAndOnlyInstance; }
        }
    }
}
