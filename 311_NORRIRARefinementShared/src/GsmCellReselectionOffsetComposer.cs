/*
 * Takes the cell reselection offset from the optional selection parameters in the System
 * Information 3 rest octets, and calls CreateOutOfContext on equipment disconnect.
 * BaseComposerTask joins the two receives into one choice task, with the disconnect receive listed
 * first. Each handler uses its input's UTC time for an inherited Create call.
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
    public abstract class GsmCellReselectionOffsetComposer : NORRIRA.InformationElement.GsmCellReselectionOffsetComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { 
                    return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); 
                }, OnEquipmentDisconnect), ComposerTaskBuilder.Receive<M.SystemInformation3>(delegate(IIdentifiable msg) { 
                    return msg.IsMessage(MessageIdentity.SystemInformation3); 
                }, OnSystemInformation3));
            }
        }

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnSystemInformation3(M.SystemInformation3 msg)
        {
            // Decoding must succeed before the rest octets are read. A message without rest octets
            // or optional selection parameters makes no call, unlike the temporary offset
            // composer, which marks the value out of context in that case.
            if(msg.TryDecodeMessage() && (msg.RestOctets != null) && (msg.RestOctets.OptionalSelParam != null))
            {
                // The raw offset field is passed unscaled.
                base.CreateIfChanged(msg.UtcTime, msg.RestOctets.OptionalSelParam.cell_reselect_offset);
            }
        }

    }
}
