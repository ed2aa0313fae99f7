/*
 * Declares the descriptor for the DeviceDoesNotNeedGprsL3Updating element, which its attributes
 * tag as GSM and scan-vector category, and exposes one shared instance.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Serializable]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.ScanVector)]
    [Description(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating)]
    public sealed partial class DeviceDoesNotNeedGprsL3UpdatingDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// Created during type initialization; Instance always returns this object.
        /// </summary>
        static readonly DeviceDoesNotNeedGprsL3UpdatingDescriptor OneAndOnlyInstance = new DeviceDoesNotNeedGprsL3UpdatingDescriptor();

        public static DeviceDoesNotNeedGprsL3UpdatingDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
