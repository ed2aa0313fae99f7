/*
 * Keeps a running store of radio parameters taken from decoded LTE and RRC signalling messages and
 * attaches it to decoded messages passing through the filter. OnTransform updates the store from
 * antenna, serving-cell and physical-channel messages. It then hands the current store to any
 * decoded message that has none and forwards the object unchanged through SendOriginal. Values are
 * written only through UpdateHistoricalState.
 */
namespace NORRIRA.Transformation.EMP
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.DataReduction.Filter;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Transformation.Shared;

    public class TagAndValueFilter : TransformationMessageFilter
    {
        /// <summary>
        /// Replaced rather than changed in place by UpdateHistoricalState; the reference held here
        /// is what the next decoded message without a store receives.
        /// </summary>
        private DecoderHistoricalState decoderHistoricalState;

        public TagAndValueFilter(IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager)
        {
            // Values persist across every message this filter sees; a change goes into a copy, so
            // earlier messages keep the store that was in force when they arrived.
            this.decoderHistoricalState = new DecoderHistoricalState();
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            // Objects that are not messages skip all state updates and are forwarded as they are.
            if (!obj.IsMessage())
            {
                this.SendOriginal(obj);
                return;
            }

            if (obj.IsMessage(MessageIdentity.TvpLteLasRrcChannelDescription))
            {
                TvpLteLasRrcChannelDescription msg = (TvpLteLasRrcChannelDescription)obj;

                // Nothing is stored if decoding fails or the antenna information is absent, so the
                // earlier value stays in force.
                if (msg.TryDecodeMessage() && msg.OptionalantennaInfo != null)
                {
                    // Any port count other than one, two or four leaves -1, and that -1 is still
                    // stored.
                    int antennaCount = -1;

                    if (msg.OptionalantennaInfo.AntennaPortsCount == AntennaPortsCount.Ants1)
                    {
                        antennaCount = 1;
                    }
                    else if (msg.OptionalantennaInfo.AntennaPortsCount == AntennaPortsCount.Ants2)
                    {
                        antennaCount = 2;
                    }
                    else if (msg.OptionalantennaInfo.AntennaPortsCount == AntennaPortsCount.Ants4)
                    {
                        antennaCount = 4;
                    }

                    // The antenna port count is stored under TransmissionModeOfLte; for example,
                    // Ants2 stores 2.
                    this.UpdateHistoricalState(DecoderHistoricalValueType.TransmissionModeOfLte, antennaCount);
                }
            }

            if (obj.IsMessage(MessageIdentity.TvpLteLasRrcCellInformation))
            {
                TvpLteLasRrcCellInformation msg = (TvpLteLasRrcCellInformation)obj;

                if (msg.TryDecodeMessage() && msg.OptionalservingCellInformation != null)
                {
                    this.UpdateHistoricalState(
                        DecoderHistoricalValueType.LTEDownlinkBandwidth,
                        msg.OptionalservingCellInformation.DL_Bandwidth);

                    this.UpdateHistoricalState(
                        DecoderHistoricalValueType.LTEUplinkBandwidth,
                        msg.OptionalservingCellInformation.UL_Bandwidth);

                    // Marks common channels as available whenever a serving cell has been decoded;
                    // nothing in this filter sets it back to 0.
                    this.UpdateHistoricalState(DecoderHistoricalValueType.LTECommonChannelsAvailable, 1);
                }
            }

            if (obj.IsMessage(MessageIdentity.TvpRrcPhysicalChannelDescription))
            {
                var msg1 = (TvpRrcPhysicalChannelDescription)obj;

                if (msg1.TryDecodeMessage() && msg1.PhysicalChannelDescription.Count > 0)
                {
                    foreach (var phyChannDescr in msg1.PhysicalChannelDescription)
                    {
                        if (phyChannDescr.OptionalHsPdschDl == null || !phyChannDescr.OptionalHsPdschDl.OptionalQAMEnabled64.HasValue)
                        {
                            continue;
                        }

                        byte qam64Value = phyChannDescr.OptionalHsPdschDl.OptionalQAMEnabled64.Value;

                        // Read again on each pass of the loop, so within one message only the
                        // first description that enables 64QAM can store the sequence number.
                        int currentValue = this.decoderHistoricalState.GetValueOrDefault(
                           DecoderHistoricalValueType.UE64QAMDemodulationField,
                           0);

                        // The stored value holds the sequence number of the message that first
                        // enabled 64QAM and is reset to 0 when a description reports it off: flag
                        // 1 in message 500 stores 500, flag 1 in message 520 keeps 500, and flag 0
                        // in message 530 stores 0.
                        if (qam64Value > 0)
                        {
                            if (currentValue == 0)
                            {
                                this.UpdateHistoricalState(
                                           DecoderHistoricalValueType.UE64QAMDemodulationField,
                                           msg1.SequenceNumber);
                            }
                        }
                        else
                        {
                            this.UpdateHistoricalState(
                                           DecoderHistoricalValueType.UE64QAMDemodulationField,
                                           0);
                        }
                    }
                }
            }

            // Reached after the updates above, so a message of any of the three kinds carries a
            // store that already includes its own values.
            var msg2 = obj as DecodedMessage;

            if (msg2 == null)
            {
                this.SendOriginal(obj);
                return;
            }

            // A store already attached to the message is kept rather than overwritten.
            if (msg2.Context.HistoricalState == null)
            {
                msg2.Context.HistoricalState = this.decoderHistoricalState;
            }

            this.SendOriginal(obj);
        }

        private void UpdateHistoricalState(DecoderHistoricalValueType type, int value)
        {
            // Cloning before SetValue leaves any store already attached to a message untouched.
            if (this.decoderHistoricalState != null)
            {
                this.decoderHistoricalState = this.decoderHistoricalState.Clone();
                this.decoderHistoricalState.SetValue(type, value);
            }
        }
    }
}
