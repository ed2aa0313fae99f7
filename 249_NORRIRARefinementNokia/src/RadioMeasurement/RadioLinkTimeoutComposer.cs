/*
 * Turns decoded Nokia radio link timeout messages into GSM radio link timeout current values,
 * building on the shared radio link timeout composer. OnActivate offers the base task together
 * with four receivers, each selected by message identity. The RLT information and RLT counter
 * handlers emit a current value cast to byte, and RLT information can emit an out-of-context
 * marker instead. The FTD report handlers extract a data fail list and pass it to
 * HandleNokiaDataFailList. Messages that fail to decode emit nothing.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.RadioMeasurement;

namespace NORRIRA.Refinement.Nokia.RadioMeasurement
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.NokiaProducer), ComposerProducerIdentityAttribute(ProducerIdentity.NokiaGsmProducer), ComposerProducerIdentityAttribute(ProducerIdentity.NokiaGprsProducer), ComposerProducerIdentityAttribute(ProducerIdentity.NokiaOcsProducer), ComposerDependencyAttribute(MessageIdentity.NokiaRltInformation), ComposerDependencyAttribute(MessageIdentity.NokiaGsmRltCounter), ComposerDependencyAttribute(MessageIdentity.NokiaFtdGprsReport), ComposerDependencyAttribute(MessageIdentity.NokiaFtdGsmReport)]
    public class RadioLinkTimeoutComposer : Shared.RadioMeasurement.RadioLinkTimeoutComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The base task stays in the choice beside the Nokia receivers, and each receiver
            // matches one of the message dependencies declared in the attributes.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                BaseComposerTask,
                ComposerTaskBuilder.Receive(delegate(IIdentifiable msg)
                {
                    return msg.IsMessage(MessageIdentity.NokiaRltInformation);
                }, new ComposerHandler<NokiaRltInformation>(OnNokiaRltInformationMessage)),
                ComposerTaskBuilder.Receive(delegate(IIdentifiable msg)
                {
                    return msg.IsMessage(MessageIdentity.NokiaGsmRltCounter);
                }, new ComposerHandler<NokiaGsmRltCounter>(OnNokiaGsmRltCounterMessage)),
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
            return new RadioLinkTimeoutComposer();
        }

        private void OnNokiaRltInformationMessage(NokiaRltInformation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // An RLT_Value of 99 is emitted as an out-of-context marker. Any other value is cast
            // to byte, so under C#'s default unchecked conversion a value above 255 keeps only its
            // low eight bits (300 becomes 44).
            if (msg.RLT_Value == 99)
            {
                base.CreateGsmRadioLinkTimeoutCurrentOutOfContext(msg.UtcTime);
                return;
            }
            base.CreateGsmRadioLinkTimeoutCurrent(msg.UtcTime, (byte)msg.RLT_Value);
        }

        private void OnNokiaGsmRltCounterMessage(NokiaGsmRltCounter msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // The counter has no special-value check, so every decoded counter is emitted as a
            // current value after the same byte cast.
            base.CreateGsmRadioLinkTimeoutCurrent(msg.UtcTime, (byte)msg.Counter);
        }

        private void OnNokiaFtdGprsReportMessage(NokiaFtdGprsReport msg)
        {
            // A report that fails to decode or has no fail list produces no output.
            if (msg.TryDecodeMessage() && msg.OptionalNokiaFtdDataFailList != null)
            {
                this.HandleNokiaDataFailList(msg.UtcTime, msg.OptionalNokiaFtdDataFailList);
            }
        }

        private void OnNokiaFtdGsmReportMessage(NokiaFtdGsmReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            System.Collections.ObjectModel.ReadOnlyCollection<IeNokiaFtdDataFail> readOnlyCollection;
            // Exactly one optional block supplies the list, checked in the order 6630, 6280,
            // Normal. A present 6630 block whose list is null does not fall back to the later
            // blocks, and when no block is present nothing is emitted.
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
            // Only an Always verdict for the radio link timeout element marks the value out of
            // context. Other verdicts emit nothing.
            if (NokiaUtility.ShouldInvalidate(InformationElementIdentity.NokiaRadioLinkTimeout, dataFailList) == ShouldInvalidateValue.Always)
            {
                base.CreateGsmRadioLinkTimeoutCurrentOutOfContext(utcTime);
            }
        }
    }
}
