/*
 * Derives the minimum receive access level from the cell selection parameters of System
 * Information 3, and calls CreateOutOfContext on equipment disconnect. BaseComposerTask sends both
 * inputs through one choice task. The System Information 3 handler checks the raw field's range
 * before converting it. An out-of-range raw value is reported out of context, not converted.
 */
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using M = NORRIRA.Decoder.Messages.L3;



namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.SystemInformation3)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class GsmRxlevAccessMinComposer : NORRIRA.InformationElement.GsmRxlevAccessMinComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); }, OnEquipmentDisconnect), ComposerTaskBuilder.Receive<M.SystemInformation3>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.SystemInformation3); }, OnSystemInformation3));
            }
        }

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnSystemInformation3(M.SystemInformation3 msg)
        {
            // An undecodable message, or one without cell selection parameters, produces no call.
            if (msg.TryDecodeMessage() && (msg.CellSelectionParameters != null))
            {
                // Only raw values 1 through 63 are converted. A raw 0 or anything above 63 takes
                // the out-of-context branch.
                if((msg.CellSelectionParameters.rxlevaccessmin > 0) && (msg.CellSelectionParameters.rxlevaccessmin <= 63))
                {
                    // Subtracting 110 gives a negative level: raw 1 becomes -109, raw 20 becomes
                    // -90, and raw 63 becomes -47.
                    base.CreateIfChanged(msg.UtcTime, (msg.CellSelectionParameters.rxlevaccessmin - 110));
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);

                }
            }
        }
    }
}
