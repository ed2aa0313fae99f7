/*
 * Declares the descriptor for the WcdmaDtxVectorDownlink element, which its attributes tag as
 * WCDMA and scan-vector category, and exposes one shared instance.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Serializable]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.ScanVector)]
    [Description(InformationElementIdentity.WcdmaDtxVectorDownlink)]
    public sealed partial class WcdmaDtxVectorDownlinkDescriptor : InternalInformationElementDescriptor
    {
        static readonly WcdmaDtxVectorDownlinkDescriptor OneAndOnlyInstance = new WcdmaDtxVectorDownlinkDescriptor();

        public static WcdmaDtxVectorDownlinkDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Private, so OneAndOnlyInstance is the only instance; base Initialize runs once during
        /// type initialization.
        /// </summary>
        WcdmaDtxVectorDownlinkDescriptor()
        {
            Initialize();
        }
    }
}
