/*
 * Reports whether the TD-SCDMA serving cell is barred, read from the cell access restriction in
 * System Information Block 3 and passed to CreateIfChanged as Barred or NotBarred. A disconnect,
 * or a decoded block lacking contents or an access restriction, reports out of context. Subclasses
 * build their composer task from BaseComposerTask.
 */
#region Using Directives

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

#endregion

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.TdscdmaRrcSysInfoBlock3)]
    public abstract class TdscdmaServingCellBarredComposer : NORRIRA.InformationElement.TdscdmaServingCellBarredComposer
    {
        #region Constructor
        protected TdscdmaServingCellBarredComposer()
        {
        }
        #endregion

        #region Tasks

        /// <summary>
        /// A choice of two receivers, for equipment disconnect and TD-SCDMA SIB3, matched by
        /// identity; every get builds a new task.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                        ComposerTaskBuilder.Receive<RrcSystemInformationBlock3>(msg => msg.IsMessage(MessageIdentity.TdscdmaRrcSysInfoBlock3), this.OnRrcSystemInformationBlock3)
                );
            }
        }

        #endregion

        #region Handlers

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRrcSystemInformationBlock3(RrcSystemInformationBlock3 msg)
        {
            // A block that fails to decode reports nothing, so the last state stands.
            if (msg.TryDecodeMessage())
            {
                if (msg.contents != null)
                {
                    if (msg.contents.cellAccessRestriction != null)
                    {
                        // Barred is checked before notBarred, and each path returns so the
                        // out-of-context report below is skipped.
                        if (msg.contents.cellAccessRestriction.cellBarred.Optionalbarred != null)
                        {
                            this.CreateIfChanged(msg.UtcTime, CellBarredBehavior.Barred);
                            return;
                        }
                        else if (msg.contents.cellAccessRestriction.cellBarred.OptionalnotBarred != null)
                        {
                            this.CreateIfChanged(msg.UtcTime, CellBarredBehavior.NotBarred);
                            return;
                        }

                        // A restriction with neither barred nor notBarred reports nothing.
                        return;
                    }
                }

                // Reached only when contents or the access restriction is missing.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
        #endregion
    }
}
