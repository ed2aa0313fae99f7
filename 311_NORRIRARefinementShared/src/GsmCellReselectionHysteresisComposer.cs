/*
 * Turns System Information 3 messages into a cell reselection hysteresis value, and calls
 * CreateOutOfContext when an equipment disconnect arrives. BaseComposerTask combines both inputs
 * into one choice task. Each input is filtered by its identity and routed to its handler. Both
 * handlers pass the input's own UTC time to an inherited Create method.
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
    public abstract class GsmCellReselectionHysteresisComposer : NORRIRA.InformationElement.GsmCellReselectionHysteresisComposer
    {
        /// <summary>
        /// A new task is built on every read, and the property is virtual, so subclasses can
        /// replace or extend the set of inputs.
        /// </summary>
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
            // A message that fails to decode, or that has no cell selection parameters, leads to
            // no Create call at all.
            if (msg.TryDecodeMessage() && (msg.CellSelectionParameters != null))
            {
                // The raw field is doubled before it is passed on, so a raw 3 becomes 6.
                base.CreateIfChanged(msg.UtcTime, (msg.CellSelectionParameters.cell_resel * 2));
            }
        }

    }
}
