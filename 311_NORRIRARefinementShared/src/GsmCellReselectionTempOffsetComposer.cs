/*
 * Takes the temporary offset from the optional selection parameters in the System Information 3
 * rest octets. BaseComposerTask routes System Information 3 messages and equipment disconnects
 * through one choice task. The value goes out of context in two cases: on disconnect, and when a
 * decoded message lacks the parameters. Every Create call carries the UTC time of the input that
 * caused it.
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
    public abstract class GsmCellReselectionTempOffsetComposer : NORRIRA.InformationElement.GsmCellReselectionTempOffsetComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<M.SystemInformation3>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.SystemInformation3); }, OnSystemInformation3), ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); }, OnEquipmentDisconnect));
            }
        }

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnSystemInformation3(M.SystemInformation3 msg)
        {
            // A message that fails to decode causes no call at all. Only a decoded message reaches
            // either of the inner branches.
            if (msg.TryDecodeMessage())
            {
                if ((msg.RestOctets != null) && (msg.RestOctets.OptionalSelParam != null))
                {
                    base.CreateIfChanged(msg.UtcTime, msg.RestOctets.OptionalSelParam.temporary_offset);
                }
                else
                {
                    // The message decoded but carries no rest octets or no optional selection
                    // parameters, so the temporary offset is marked out of context at that
                    // message's time.
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

    }
}
