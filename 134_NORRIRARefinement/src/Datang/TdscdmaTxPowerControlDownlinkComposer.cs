/*
 * Reduces the uplink TPC command sequences in a decoded SS TPC TFCI message to one downlink power
 * control direction. Each PhyParSt entry adds the net count of its two optional command sequences
 * to a running total. That total is collapsed to -1, 0 or +1 and emitted once per message, but
 * only if at least one sequence was present.
 */
#region Using Directives



using System;
using System.Collections.ObjectModel;

using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Datang;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Decoder.Framework.MessageIdentification;

#endregion



namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentityValueSet.MSG_G_DATANG_SS_TPC_TFCI)]
    [ComposerProducerIdentity(ProducerIdentityValueSet.P_DATANG)]
    public class TdscdmaTxPowerControlDownlinkComposer : Shared.TdscdmaTxPowerControlDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangSsTpcTfci>(
                    msg => msg.IsMessage(MessageIdentityValueSet.MSG_G_DATANG_SS_TPC_TFCI),
                    OnDatangSsTpcTfciMessage));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaTxPowerControlDownlinkComposer();
        }

        /// <summary>
        /// Counts tpcDynamicDown as -1 and tpcDynamicUp as +1, and ignores every other command
        /// value. For example, up, up, down and one other command give +1, and an empty sequence
        /// gives 0.
        /// </summary>
        private static Int32 GetTpcCommandSum(
            ReadOnlyCollection<TpcCommand> tpcCommandEnumeration)
        {
            Int32 returnValue = 0;

            foreach (TpcCommand ie in tpcCommandEnumeration)
            {
                switch (ie)
                {
                    case TpcCommand.tpcDynamicDown:
                        returnValue--;
                        break;
                    case TpcCommand.tpcDynamicUp:
                        returnValue++;
                        break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Maps any negative total to -1, any positive total to +1, and zero to 0.
        /// </summary>
        private static Int32 Sign(Int32 value)
        {
            return value < 0 ? -1 : value > 0 ? 1 : 0;
        }
        
        private void OnDatangSsTpcTfciMessage(DatangSsTpcTfci msg)
        {
            if (msg.TryDecodeMessage() && msg.parameters.OptionalSsTpcTfci != null)
            {
                Int32 downlinkState = 0;
                // This flag separates a message with no command sequences, which emits nothing,
                // from sequences that cancel out, which emit 0.
                Boolean atleastOneRunSeen = false;

                foreach (IePhyParSt phyParSt in msg.parameters.OptionalSsTpcTfci.PhyParSt)
                {
                    if (phyParSt.UplinkTpc1.OptionalTpcCommandSequence != null)
                    {
                        downlinkState += GetTpcCommandSum(
                            phyParSt.UplinkTpc1.OptionalTpcCommandSequence);

                        atleastOneRunSeen = true;
                    }

                    if (phyParSt.UplinkTpc2.OptionalTpcCommandSequence != null)
                    {
                        downlinkState += GetTpcCommandSum(
                            phyParSt.UplinkTpc2.OptionalTpcCommandSequence);

                        atleastOneRunSeen = true;
                    }
                }

                if (atleastOneRunSeen)
                {
                    // For example, entries netting +2 and -3 give a total of -1, so -1 is emitted.
                    this.Create(msg.UtcTime, Sign(downlinkState));
                }
            }
        }
    }
}
