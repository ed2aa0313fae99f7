/*
 * Turns Qualcomm LTE PUCCH power-control log messages into the EPS-UE PUCCH transmit power
 * element. OnActivate adds a receive step for that message next to the shared base task. Each
 * received message goes to the handler. The handler checks the base class's latest RRC state,
 * decodes the message and picks one power value per record. It averages those values through
 * DecibelConverter and passes the result to CreateIfChanged. A message that arrives while the
 * state is missing, out of context or not RRC connected produces nothing.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Qualcomm.Utility;

using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Composer for <see cref="IdentityRepository.InformationElementIdentity.EpsUePucchTransmitPower">EPS-UE PUCCH transmit power.</see>
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLlPucchPowerControl)]
    public class EpsUePucchTransmitPowerComposer : NORRIRA.Refinement.Shared.EpsUePucchTransmitPowerComposer
    {
        /// <summary>
        /// Called when the composer is activated.
        /// </summary>
        /// <returns>The composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // The composed task either handles a matching PUCCH power-control message or continues
            // with SharedComposerTask from the base class.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommLteLlPucchPowerControl>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLlPucchPowerControl),
                        this.OnQualcommLteLlPucchPowerControl),
                    this.SharedComposerTask);
        }

        /// <summary>
        /// Called when composer default is requested.
        /// </summary>
        /// <returns>Created composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance of this Qualcomm subclass, so a default-created composer
            // keeps the Qualcomm message handling.
            return new EpsUePucchTransmitPowerComposer();
        }

        void OnQualcommLteLlPucchPowerControl(QualcommLteLlPucchPowerControl msg)
        {
            // The && chain short-circuits, so TryDecodeMessage runs only when the RRC state is
            // known, in context and RrcConnected; a failed decode drops the message without
            // output.
            if (this.LatestEpsRrcState.IsNotNullAndInContext() && this.LatestEpsRrcState.Value == EpsRrcStateValue.RrcConnected && msg.TryDecodeMessage())
            {
                // A missing valid-version block, a zero count or a null record array yields no
                // output at all, not an out-of-context value.
                if (msg.OptionalValidVersion != null && msg.OptionalValidVersion.NumberOfRecords > 0 && msg.OptionalValidVersion.Record != null)
                {
                    double txPowerLinearSum = 0;

                    int noOfRecords = msg.OptionalValidVersion.NumberOfRecords;
                    for (int i = 0; i < noOfRecords; i++)
                    {
                        // Expects Record to hold at least NumberOfRecords entries; the loop reads
                        // entries 0 to NumberOfRecords minus one.
                        QualcommLteLlPucchPowerControl.TagValidVersion.RecordElement record = msg.OptionalValidVersion.Record[i];

                        sbyte pucchTxPowerDbm = record.PucchTxPower_dBm;

                        // Version3 is checked first, so a record carrying both Version3 and
                        // Version4 reports the Version3 actual power; a record with neither keeps
                        // PucchTxPower_dBm.
                        if (record.OptionalVersion3 != null)
                        {
                            pucchTxPowerDbm = record.OptionalVersion3.PucchActualTxPower_dBm;
                        }
                        else if (record.OptionalVersion4 != null)
                        {
                            pucchTxPowerDbm = record.OptionalVersion4.PucchActualTxPower_dBm;
                        }

                        // Values are summed after ConvertToLinear and the mean is converted back
                        // with ConvertToDecibel, so the average is taken in the converter's linear
                        // domain rather than over the raw dBm numbers.
                        txPowerLinearSum += DecibelConverter.ConvertToLinear(pucchTxPowerDbm);
                    }

                    if (noOfRecords > 0)
                    {
                        double txPowerLinearAverage = txPowerLinearSum / noOfRecords;
                        double txPowerAverage = DecibelConverter.ConvertToDecibel(txPowerLinearAverage);
                        this.CreateIfChanged(msg.UtcTime, txPowerAverage);
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
