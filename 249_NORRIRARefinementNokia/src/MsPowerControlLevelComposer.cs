/*
 * Turns decoded Nokia trace messages into mobile-station power control level outputs, building on
 * the shared power control composer. OnActivate offers the base task together with four receivers,
 * and each receiver matches one message identity and passes the typed message to its handler. The
 * two TX power handlers pick one raw level that is not 255 and pair it with the frequency band
 * taken from the base class. They then emit either a level or, when the pairing is invalid, an
 * out-of-context marker. The two FTD report handlers only extract a data fail list and hand it to
 * HandleNokiaDataFailList, which can emit an out-of-context marker.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.NokiaProducer), ComposerProducerIdentityAttribute(ProducerIdentity.NokiaGsmProducer), ComposerProducerIdentityAttribute(ProducerIdentity.NokiaGprsProducer), ComposerProducerIdentityAttribute(ProducerIdentity.NokiaOcsProducer), ComposerDependencyAttribute(MessageIdentity.NokiaGsmSlashGprsTxPowerLevel), ComposerDependencyAttribute(MessageIdentity.NokiaTxPowerLevelInformation), ComposerDependencyAttribute(MessageIdentity.NokiaFtdGsmReport), ComposerDependencyAttribute(MessageIdentity.NokiaFtdGprsReport)]
    public class MsPowerControlLevelComposer : Shared.MsPowerControlLevelComposer
    {
        protected override IComposerTask OnActivate()
        {
            // BaseComposerTask keeps the shared composer's own handling in the choice, and each
            // Receive pairs an identity predicate with a typed handler for one of the dependencies
            // declared in the attributes.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive(delegate(IIdentifiable msg)
                {
                    return msg.IsMessage(MessageIdentity.NokiaGsmSlashGprsTxPowerLevel);
                }, new ComposerHandler<NokiaGsmSlashGprsTxPowerLevel>(OnNokiaGsmSlashGprsTxPowerLevelMessage)),
                ComposerTaskBuilder.Receive(delegate(IIdentifiable msg)
                {
                    return msg.IsMessage(MessageIdentity.NokiaTxPowerLevelInformation);
                }, new ComposerHandler<NokiaTxPowerLevelInformation>(OnNokiaTxPowerLevelInformationMessage)),
                ComposerTaskBuilder.Receive(delegate(IIdentifiable msg)
                {
                    return msg.IsMessage(MessageIdentity.NokiaFtdGprsReport);
                }, new ComposerHandler<NokiaFtdGprsReport>(OnNokiaFtdGprsReportMessage)),
                ComposerTaskBuilder.Receive(delegate(IIdentifiable msg)
                {
                    return msg.IsMessage(MessageIdentity.NokiaFtdGsmReport);
                }, new ComposerHandler<NokiaFtdGsmReport>(OnNokiaFtdGsmReportMessage))
            });
        }

        /// <summary>
        /// Returns a new instance of this Nokia subclass rather than the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new MsPowerControlLevelComposer();
        }

        private void OnNokiaGsmSlashGprsTxPowerLevelMessage(NokiaGsmSlashGprsTxPowerLevel msg)
        {
            // A message that fails to decode produces no output, not even an out-of-context
            // marker.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // The band is read once and combined with the raw level to build the GsmTxPower that
            // decides validity.
            PairedBand frequencyBand = base.GetFrequencyBand(true);
            NokiaGsmSlashGprsTxPowerLevel.timeSlotArrayElement[] timeSlotArray = System.Linq.Enumerable.ToArray(msg.timeSlotArray);
            // Only the first timeslot whose level differs from 255 is used, because the break ends
            // the scan after one emit: timeslots [255, 7, 3] give one output built from 7. An
            // empty array or one with every level at 255 emits nothing.
            for (int i = 0; i < timeSlotArray.Length; i++)
            {
                NokiaGsmSlashGprsTxPowerLevel.timeSlotArrayElement timeSlotArrayElement = timeSlotArray[i];
                if (timeSlotArrayElement.Tx_power_level != 255)
                {
                    GsmTxPower txPower = new GsmTxPower(frequencyBand, timeSlotArrayElement.Tx_power_level);
                    // An invalid band and level combination still emits, but as an out-of-context
                    // marker instead of a level.
                    if (!txPower.IsValid())
                    {
                        base.CreateMsPowerControlLevelOutOfContext(msg.UtcTime);
                    }
                    else
                    {
                        base.CreateMsPowerControlLevel(msg.UtcTime, txPower);
                    }
                    break;
                }
            }
        }

        private void OnNokiaTxPowerLevelInformationMessage(NokiaTxPowerLevelInformation msg)
        {
            // The mode check comes before decoding, so a non-GSM or unknown latest mode emits out
            // of context even for a message that would not decode.
            if (!base.LatestMode.IsValid() || base.LatestMode.Value != ModeValue.Gsm)
            {
                base.CreateMsPowerControlLevelOutOfContext(msg.UtcTime);
                return;
            }
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Starting at 255 means a message without either optional part falls through to the
            // out-of-context emit at the end.
            byte b = 255;
            // Timeslot values take precedence. GetTxPowerRaw itself falls back to Optionalvalue
            // when every timeslot holds 255.
            if (msg.OptionalTimeslotValues != null)
            {
                b = MsPowerControlLevelComposer.GetTxPowerRaw(msg);
            }
            else if (msg.Optionalvalue != null)
            {
                b = msg.Optionalvalue.TxPowerValue;
            }
            // Unlike the GsmSlashGprs handler, a missing level here emits an out-of-context marker
            // rather than nothing.
            if (b != 255)
            {
                PairedBand frequencyBand = base.GetFrequencyBand(true);
                GsmTxPower txPower = new GsmTxPower(frequencyBand, b);
                if (!txPower.IsValid())
                {
                    base.CreateMsPowerControlLevelOutOfContext(msg.UtcTime);
                    return;
                }
                base.CreateMsPowerControlLevel(msg.UtcTime, txPower);
                return;
            }
            base.CreateMsPowerControlLevelOutOfContext(msg.UtcTime);
        }

        /// <summary>
        /// Returns the first timeslot value that is not 255, otherwise Optionalvalue's value,
        /// otherwise 255. For example, timeslots [255, 255] with Optionalvalue 5 give 5.
        /// </summary>
        private static byte GetTxPowerRaw(NokiaTxPowerLevelInformation msg)
        {
            byte b = 255;
            IeNokiaTxPower_8bit[] optionalTimeslotValues = System.Linq.Enumerable.ToArray(msg.OptionalTimeslotValues);
            for (int i = 0; i < optionalTimeslotValues.Length; i++)
            {
                IeNokiaTxPower_8bit ieNokiaTxPower_8bit = optionalTimeslotValues[i];
                if (ieNokiaTxPower_8bit.TxPowerValue != 255)
                {
                    b = ieNokiaTxPower_8bit.TxPowerValue;
                    break;
                }
            }
            if (b == 255 && msg.Optionalvalue != null)
            {
                b = msg.Optionalvalue.TxPowerValue;
            }
            return b;
        }

        private void OnNokiaFtdGprsReportMessage(NokiaFtdGprsReport msg)
        {
            // Both an undecodable report and one without a fail list emit nothing.
            if (!msg.TryDecodeMessage() || msg.OptionalNokiaFtdDataFailList == null)
            {
                return;
            }
            this.HandleNokiaDataFailList(msg.UtcTime, msg.OptionalNokiaFtdDataFailList);
        }

        private void OnNokiaFtdGsmReportMessage(NokiaFtdGsmReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            System.Collections.ObjectModel.ReadOnlyCollection<IeNokiaFtdDataFail> readOnlyCollection;
            // Only one optional block is consulted, in the order 6630, 6280, Normal. A present
            // 6630 block whose list is null does not fall back to the other two.
            if (msg.Optionaldata6630 != null)
            {
                readOnlyCollection = msg.Optionaldata6630.OptionalNokiaFtdDataFailList;
            }
            else
            {
                if (msg.Optionaldata6280 != null)
                {
                    readOnlyCollection = msg.Optionaldata6280.OptionalNokiaFtdDataFailList;
                }
                else
                {
                    readOnlyCollection = ((msg.OptionaldataNormal != null) ? msg.OptionaldataNormal.OptionalNokiaFtdDataFailList : null);
                }
            }
            if (readOnlyCollection != null)
            {
                this.HandleNokiaDataFailList(msg.UtcTime, readOnlyCollection);
            }
        }

        private void HandleNokiaDataFailList(UtcTime utcTime, System.Collections.ObjectModel.ReadOnlyCollection<IeNokiaFtdDataFail> dataFailList)
        {
            // Only an Always verdict emits anything, and it is always out of context. Fail lists
            // never produce a new level.
            if (NokiaUtility.ShouldInvalidate(InformationElementIdentity.NokiaTxPowerLevel, dataFailList) == ShouldInvalidateValue.Always)
            {
                base.CreateMsPowerControlLevelOutOfContext(utcTime);
            }
        }
    }
}
