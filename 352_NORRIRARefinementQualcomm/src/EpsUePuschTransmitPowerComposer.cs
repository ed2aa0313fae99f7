/*
 * Turns Qualcomm LTE PUSCH power-control log messages into the EPS-UE PUSCH transmit power
 * element. OnActivate pairs a receive step for that message with the shared base task. The handler
 * works in nested stages. It needs an in-context RrcConnected state from the base class, then a
 * successful decode, then a non-empty record block. It picks one power value per record, averages
 * the values through DecibelConverter and reports the result with CreateIfChanged. When any stage
 * fails, the message is ignored.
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
    /// Composer for <see cref="IdentityRepository.InformationElementIdentity.EpsUePuschTransmitPower">EPS-UE PUSCH transmit power.</see>
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLlPuschPowerControl)]
    public class EpsUePuschTransmitPowerComposer : NORRIRA.Refinement.Shared.EpsUePuschTransmitPowerComposer
    {
        /// <summary>
        /// Called when the composer is activated.
        /// </summary>
        /// <returns>The composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // The task either handles a matching PUSCH power-control message or continues with
            // SharedComposerTask inherited from the base class.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommLteLlPuschPowerControl>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteLlPuschPowerControl),
                        this.OnQualcommLteLlPuschPowerControl),
                    this.SharedComposerTask);
        }

        /// <summary>
        /// Called when composer default is requested.
        /// </summary>
        /// <returns>Created composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            // Creates this Qualcomm subclass rather than the shared base type, so a
            // default-created composer still handles PUSCH messages.
            return new EpsUePuschTransmitPowerComposer();
        }

        void OnQualcommLteLlPuschPowerControl(QualcommLteLlPuschPowerControl msg)
        {
            // A state that is null or out of context stops here, before any decoding is attempted.
            if (this.LatestEpsRrcState.IsNotNullAndInContext())
            {
                // Only the RrcConnected state leads on to decoding; any other RRC state ignores
                // the message.
                if (this.LatestEpsRrcState.Value == EpsRrcStateValue.RrcConnected)
                {
                    // A message that fails to decode is dropped with no output.
                    if (msg.TryDecodeMessage())
                    {
                        // A missing valid-version block, a zero count or a null record array skips
                        // the message entirely rather than emitting out-of-context.
                        if (msg.OptionalValidVersion != null && msg.OptionalValidVersion.NumberOfRecords > 0 && msg.OptionalValidVersion.Record != null)
                        {
                            double txPowerLinearSum = 0;

                            int noOfRecords = msg.OptionalValidVersion.NumberOfRecords;
                            for (int i = 0; i < noOfRecords; i++)
                            {
                                // Expects Record to hold at least NumberOfRecords entries, since
                                // the loop indexes it by the count field.
                                QualcommLteLlPuschPowerControl.TagValidVersion.RecordElement record = msg.OptionalValidVersion.Record[i];

                                sbyte puschTxPowerDbm = record.PuschTxPower_dBm;
                                // Precedence runs Version3, then Version4, then Version5: a record
                                // with Version3 and Version5 uses the Version3 actual power, and a
                                // record with none keeps PuschTxPower_dBm.
                                if (record.OptionalVersion3 != null)
                                {
                                    puschTxPowerDbm = record.OptionalVersion3.PuschActualTxPower_dBm;
                                }
                                else if (record.OptionalVersion4 != null)
                                {
                                    puschTxPowerDbm = record.OptionalVersion4.PuschActualTxPower_dBm;
                                }
                                else if (record.OptionalVersion5 != null)
                                {
                                    puschTxPowerDbm = record.OptionalVersion5.PuschActualTxPower_dBm;
                                }

                                // Each dBm value goes through ConvertToLinear before summing, so
                                // the mean below is taken in the converter's linear domain and not
                                // over the raw dBm figures.
                                txPowerLinearSum += DecibelConverter.ConvertToLinear(puschTxPowerDbm);
                            }

                            if (noOfRecords > 0)
                            {
                                double txPowerLinearAverage = txPowerLinearSum / noOfRecords;
                                double txPowerAverage = DecibelConverter.ConvertToDecibel(txPowerLinearAverage);
                                // The averaged decibel value is stamped with the message's UtcTime
                                // when passed to CreateIfChanged.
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
    }
}
