/*
 * Gives derived SNDCP downlink throughput composers a base task with a single branch: an equipment
 * disconnect element clears the output at that element's time. It is a lone Receive rather than a
 * Choice.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class SndcpThroughputDownlinkComposer : NORRIRA.InformationElement.SndcpThroughputDownlinkComposer
    {
        protected virtual NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
                    delegate(EquipmentDisconnect ie) { OnEquipmentDisconnectChange(ie); });
            }
        }

        /// <summary>
        /// Unlike the RLC throughput composers, this handler clears without checking IsValid, so
        /// even an invalid disconnect element resets the output.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Design considered, only ie EquipmentDisconnect valid in this case")]
        protected void OnEquipmentDisconnectChange(EquipmentDisconnect ie)
        {
            Clear(ie.UtcTime);
        }
    }
}
