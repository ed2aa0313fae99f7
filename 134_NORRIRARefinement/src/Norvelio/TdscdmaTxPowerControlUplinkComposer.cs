/*
 * Derives one uplink power control direction per vendor TPC/TFCI message by netting the downlink
 * TPC commands it carries. For each physical parameter entry, the optional command sequences of
 * both downlink TPC fields are added into one total, and that total is reduced to its sign. A
 * record is created only when at least one sequence was present. The inherited base task runs
 * alongside through Choice.
 */
using ComposerTaskBuilder = NORRIRA.Refinement.Composer.ComposerTaskBuilder;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Norvelio;
using System.Collections.ObjectModel;

namespace NORRIRA.Refinement.Norvelio
{
    /// <summary>
    /// Norvelio variant that gets an uplink power control direction from the downlink TPC command
    /// sequences.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.TestModel)]
    [ComposerDependency(MessageIdentity.NorvelioSsTpcTfci)]
    public class TdscdmaTxPowerControlUplinkComposer : NORRIRA.Refinement.Shared.TdscdmaTxPowerControlUplinkComposer
    {
        /// <summary>
        /// Initializes a new instance of TdscdmaTxPowerControlUplinkComposer
        /// </summary>
        public TdscdmaTxPowerControlUplinkComposer()
            : base()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask
                , ComposerTaskBuilder.Receive<NorvelioSsTpcTfci>(msg =>
                {
                    return msg.IsMessage(MessageIdentity.NorvelioSsTpcTfci);
                }, this.OnNorvelioSsTpcTfciMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaTxPowerControlUplinkComposer();
        }

        /// <summary>
        /// Nets one command sequence: Decrease1 counts -1, Increase1 counts +1, and any other
        /// command adds nothing. For Increase1, Increase1, Decrease1 the result is 1, and an empty
        /// sequence gives 0.
        /// </summary>
        private static int GetTpcCommandSum(ReadOnlyCollection<TpcCommand> tpcCommandEnumeration)
        {
            int accumulate = 0;
            foreach (TpcCommand tpcCommand in tpcCommandEnumeration)
            {
                switch (tpcCommand)
                {
                    case TpcCommand.Decrease1:
                        --accumulate;
                        break;
                    case TpcCommand.Increase1:
                        ++accumulate;
                        break;
                }
            }

            return accumulate;
        }

        private static int Sign(int value)
        {
            // Collapses the total to -1, 0 or 1, so only the direction of the net change is
            // recorded, not its size.
            return value == 0 ? 0 : value > 0 ? 1 : -1;
        }

        private void OnNorvelioSsTpcTfciMessage(NorvelioSsTpcTfci msg)
        {
            if (msg.TryDecodeMessage() && msg.parameters.OptionalSsTpcTfci != null)
            {
                int sum = 0;
                // This flag is set as soon as any sequence is present, even an empty one. A
                // message whose sequences cancel out or are empty still records 0, while a message
                // with no sequences records nothing.
                bool hasData = false;
                foreach (IePhyParSt phyParSt in msg.parameters.OptionalSsTpcTfci.PhyParSt)
                {
                    if (phyParSt.DownlinkTpc1.OptionalTpcCommandSequence != null)
                    {
                        // Sums from both TPC fields of every entry go into one total before the
                        // sign is taken. For example, +2 from one field and -3 from another give
                        // -1 overall.
                        sum += GetTpcCommandSum(phyParSt.DownlinkTpc1.OptionalTpcCommandSequence);
                        hasData = true;
                    }

                    if (phyParSt.DownlinkTpc2.OptionalTpcCommandSequence != null)
                    {
                        sum += GetTpcCommandSum(phyParSt.DownlinkTpc2.OptionalTpcCommandSequence);
                        hasData = true;
                    }
                }

                if (hasData)
                {
                    this.Create(msg.UtcTime, Sign(sum));
                }
            }
        }
    }
}
