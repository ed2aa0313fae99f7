/*
 * Gives a TD-SCDMA RLC radio bearer buffer occupancy composer a receive task that waits for an
 * equipment disconnect element and then emits an out-of-context output stamped with that element's
 * UTC time.
 */
namespace NORRIRA.Refinement.Shared.LowLevelData
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaRlcRadioBearerBufferOccupancyComposer : NORRIRA.InformationElement.TdscdmaRlcRadioBearerBufferOccupancyComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new task is built on every read, and its single branch accepts only elements
                // identified as EquipmentDisconnect before handing them to OnEquipmentDisconnect.
                return ComposerTaskBuilder.Choice(new IComposerTask[]{
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((NORRIRA.DataModel.IIdentifiable ie) => (ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)),
                        OnEquipmentDisconnect)});
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            //create out information element
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
