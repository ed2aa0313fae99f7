/*
 * Turns decoded Nokia trace messages about GPRS and EGPRS coding schemes into uplink and downlink
 * coding-scheme records held by the shared base composer. OnActivate adds four message receivers
 * next to the base task, and each handler first decodes its message and does nothing if decoding
 * fails. A handler then either passes a CodingScheme to the base CreateCodingScheme…IfChanged
 * methods or marks a direction out of context. The base IsEgprsChannel flag is state shared by
 * both directions. The IeNokiaCodingScheme_v2 helpers and the v1 helpers for values 5 to 13 set
 * it, and the v1 helpers read it for values 1 to 4, so the order in which messages arrive changes
 * the result.
 */
using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.Refinement.Nokia;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.Refinement.Utility;
using System.Globalization;

namespace NORRIRA.Refinement.Nokia
{
    /// <summary>
    /// Coding Scheme composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.AxePcat)]
    [ComposerProducerIdentity(ProducerIdentity.Gsm)]
    [ComposerProducerIdentity(ProducerIdentity.GsmProp)]
    [ComposerProducerIdentity(ProducerIdentity.Nokia)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaBin)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaIsiLittleEndian)]
    [ComposerDependency(MessageIdentity.IeNokiaFtdGprsReport)]
    [ComposerDependency(MessageIdentity.IeNokiaGprsCodingScheme)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaEthernet)]
    [ComposerDependency(MessageIdentity.IeNokiaGsmMacGprsTimeslotConfig)]
    [ComposerDependency(MessageIdentity.IeNokiaGsmRlcCodingScheme)]
    public class CodingSchemeComposer : NORRIRA.Refinement.Shared.CodingSchemeComposer
    {
        #region Constructors

        public CodingSchemeComposer()
        {
        }

        #endregion

        #region CodingSchemeComposer overrides

        /// <summary>
        /// On activate.
        /// </summary>
        /// <returns></returns>
        protected override IComposerTask OnActivate()
        {
            // Combines the base composer's task with one receiver per Nokia message identity, and
            // each receiver's predicate checks that identity before its handler is called.
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                    ComposerTaskBuilder.Receive<NokiaGprsCodingScheme>(msg => msg.IsMessage(MessageIdentity.IeNokiaGprsCodingScheme), OnNokiaGprsCodingSchemeMessage),
                    ComposerTaskBuilder.Receive<NokiaFtdGprsReport>(msg => msg.IsMessage(MessageIdentity.IeNokiaFtdGprsReport), OnNokiaFtdGprsReport),
                    ComposerTaskBuilder.Receive<NokiaGsmRlcCodingScheme>(msg => msg.IsMessage(MessageIdentity.IeNokiaGsmRlcCodingScheme), OnNokiaGsmRlcCodingSchemeMessage),
                    ComposerTaskBuilder.Receive<NokiaGsmMacGprsTimeslotConfig>(msg => msg.IsMessage(MessageIdentity.IeNokiaGsmMacGprsTimeslotConfig), OnNokiaGsmMacGprsTimeslotConfigMessage)
                );
        }

        /// <summary>
        /// On create default.
        /// </summary>
        /// <returns></returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns an instance of this Nokia subclass rather than the shared base type, so the
            // created default carries these receivers as well.
            return new CodingSchemeComposer();
        }

        #endregion

        #region Event Handlers

        private void OnNokiaGprsCodingSchemeMessage(NokiaGprsCodingScheme msg)
        {
            if (msg.TryDecodeMessage())
            {
                // TBF values 1 and 2 carry coding-scheme updates and TBF 3 marks a direction out
                // of context; any other TBF, or a direction other than 1 (uplink) or 2 (downlink),
                // leaves the state unchanged.
                if (msg.TBF == 1 || msg.TBF == 2)
                {
                    if (msg.NokiaDirection == 1)
                    {
                        if (msg.OptionalOldCs != null)
                        {
                            /* IE_Gsm (IE_GsmPacketDataTransferMode): 0=CS-1, 1=CS-2, 2=CS-3, 3=CS-4
                             * IE_EGprs (IE_EGprsPacketDataTranferMode): 0=MCS-1, 1=MCS-2, 2=MCS-3, 3=MCS-4, 4=MCS-5,
                             *      5=CS-1, 6=MCS-6, 7=MCS-7, 8=MCS-8, 9=MCS-9
                             * Thus, if the IE_Egprs element is used, 4 must be added to its value to get the coding scheme.
                             * */

                            UpdateCodingSchemeUplink(msg.UtcTime, msg.OptionalOldCs);
                        }

                        // The new scheme is applied after the old one, so when a message carries
                        // both, the new value is the later record for this direction.
                        if (msg.OptionalNewCs != null)
                        {
                            UpdateCodingSchemeUplink(msg.UtcTime, msg.OptionalNewCs);
                        }
                    }
                    else if (msg.NokiaDirection == 2)
                    {
                        if (msg.OptionalOldCs != null)
                        {
                            UpdateCodingSchemeDownlink(msg.UtcTime, msg.OptionalOldCs);
                        }

                        if (msg.OptionalNewCs != null)
                        {
                            UpdateCodingSchemeDownlink(msg.UtcTime, msg.OptionalNewCs);
                        }
                    }
                }
                else if (msg.TBF == 3)
                {
                    if (msg.NokiaDirection == 1)
                    {
                        base.CreateCodingSchemeUplinkOutOfContext(msg.UtcTime);
                    }
                    else if (msg.NokiaDirection == 2)
                    {
                        base.CreateCodingSchemeDownlinkOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnNokiaFtdGprsReport(NokiaFtdGprsReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Invalidation from the fail list runs before any value is read, so a report that
                // both fails an IE and carries a value yields an out-of-context record followed by
                // an update attempt.
                if (msg.OptionalNokiaFtdDataFailList != null)
                {
                    // Only the Always outcome for the EGPRS MCS uplink IE marks uplink out of
                    // context; any other outcome leaves the uplink as it is.
                    if (NokiaUtility.ShouldInvalidate(
                        InformationElementIdentity.IeERlcMcsUlCod, msg.OptionalNokiaFtdDataFailList) == ShouldInvalidateValue.Always)
                    {
                        base.CreateCodingSchemeUplinkOutOfContext(msg.UtcTime);
                    }

                    if (NokiaUtility.ShouldInvalidate(InformationElementIdentity.IeERlcMcsDlCod, msg.OptionalNokiaFtdDataFailList) == ShouldInvalidateValue.Always)
                    {
                        base.CreateCodingSchemeDownlinkOutOfContext(msg.UtcTime);
                    }
                }

                // RLC channel codes are recorded as GPRS schemes (second argument false) with no
                // offset, unlike the EGPRS MCS fields below.
                if (msg.OptionalRlcUlChCode != null)
                {
                    base.CreateCodingSchemeUplinkIfChanged(msg.UtcTime, new CodingScheme(msg.OptionalRlcUlChCode.Value, false));
                }

                if (msg.OptionalERlcMcsUplink != null)
                {
                    if (msg.OptionalERlcMcsUplink.OptionalValue != null)
                    {
                        // The MCS arrives as text inside a string buffer, so it must be parsed
                        // before it can become an EGPRS CodingScheme.
                        string p_str_mcs = msg.OptionalERlcMcsUplink.OptionalValue.stringBuffer.String;
                        try
                        {
                            // Invariant culture keeps parsing independent of the machine's locale;
                            // for example the text "7" yields CodingScheme(7, true), with no
                            // offset applied.
                            int mcs = int.Parse(p_str_mcs, CultureInfo.InvariantCulture);
                            base.CreateCodingSchemeUplinkIfChanged(msg.UtcTime, new CodingScheme(mcs, true));
                        }
                        catch (FormatException)
                        {
                            // Text that is not a number marks the uplink out of context instead of
                            // keeping the last scheme; only FormatException is caught here, so
                            // other exceptions from int.Parse leave this method.
                            base.CreateCodingSchemeUplinkOutOfContext(msg.UtcTime);
                        }
                    }
                }

                if (msg.OptionalRlcDlChCode != null)
                {
                    base.CreateCodingSchemeDownlinkIfChanged(msg.UtcTime, new CodingScheme(msg.OptionalRlcDlChCode.Value, false));
                }

                if (msg.OptionalERlcMcsDownlink != null)
                {
                    if (msg.OptionalERlcMcsDownlink.OptionalValue != null)
                    {
                        try
                        {
                            int mcs = int.Parse(msg.OptionalERlcMcsDownlink.OptionalValue.stringBuffer.String, CultureInfo.InvariantCulture);
                            base.CreateCodingSchemeDownlinkIfChanged(msg.UtcTime, new CodingScheme(mcs, true));
                        }
                        catch (FormatException)
                        {
                            // Same rule as the uplink MCS: text that does not parse marks the
                            // downlink out of context.
                            base.CreateCodingSchemeDownlinkOutOfContext(msg.UtcTime);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes the CS value of an IeNokiaCodingScheme_v1 as is, without the minus-four offset
        /// used by the v2 overload.
        /// </summary>
        private void UpdateCodingSchemeUplink(UtcTime utcTime, IeNokiaCodingScheme_v1 ie)
        {
            // Values 5 to 13 can only be EGPRS, so they set the shared flag; for example CS 7
            // records CodingScheme(7, true) and sets IsEgprsChannel to true.
            if (ie.CS >= 5 && ie.CS <= 13)
            {
                base.IsEgprsChannel = true;
                base.CreateCodingSchemeUplinkIfChanged(utcTime, new CodingScheme(ie.CS, true));
            }
            else if (ie.CS >= 1 && ie.CS <= 4)
            {
                // Values 1 to 4 are ambiguous, so the flag left by earlier messages decides: after
                // CS 7 above, CS 3 becomes CodingScheme(3, true). CS 0 and values above 13 are
                // ignored.
                base.CreateCodingSchemeUplinkIfChanged(utcTime, new CodingScheme(ie.CS, base.IsEgprsChannel));
            }
            return;
        }

        /// <summary>
        /// For IeNokiaCodingScheme_v2 the raw value alone decides the channel type and overwrites
        /// IsEgprsChannel in both branches, which then changes how later v1 values in either
        /// direction are labelled.
        /// </summary>
        private void UpdateCodingSchemeUplink(UtcTime utcTime, IeNokiaCodingScheme_v2 ie)
        {
            if (ie.CS < 5)
            {
                base.IsEgprsChannel = false;
                base.CreateCodingSchemeUplinkIfChanged(utcTime, new CodingScheme(ie.CS, false));
            }
            else
            {
                base.IsEgprsChannel = true;
                // Subtracts 4 to map the raw value onto the EGPRS scheme number; for example CS 6
                // gives CodingScheme(2, true), while CS 2 in the branch above gives
                // CodingScheme(2, false).
                base.CreateCodingSchemeUplinkIfChanged(utcTime, new CodingScheme(ie.CS - 4, true));
            }
        }

        /// <summary>
        /// Mirrors the uplink v1 overload but writes downlink records, and it reads and sets the
        /// same IsEgprsChannel flag as the uplink path.
        /// </summary>
        private void UpdateCodingSchemeDownlink(UtcTime utcTime, IeNokiaCodingScheme_v1 ie)
        {
            if (ie.CS >= 5 && ie.CS <= 13)
            {
                base.IsEgprsChannel = true;
                base.CreateCodingSchemeDownlinkIfChanged(utcTime, new CodingScheme(ie.CS, true));
            }
            else if (ie.CS >= 1 && ie.CS <= 4)
            {
                base.CreateCodingSchemeDownlinkIfChanged(utcTime, new CodingScheme(ie.CS, base.IsEgprsChannel));
            }
            return;
        }

        private void UpdateCodingSchemeDownlink(UtcTime utcTime, IeNokiaCodingScheme_v2 ie)
        {
            if (ie.CS < 5)
            {
                base.IsEgprsChannel = false;
                base.CreateCodingSchemeDownlinkIfChanged(utcTime, new CodingScheme(ie.CS, false));
            }
            else
            {
                base.IsEgprsChannel = true;
                base.CreateCodingSchemeDownlinkIfChanged(utcTime, new CodingScheme(ie.CS - 4, true));
            }
            return;
        }

        /// <summary>
        /// Maps CS with the same threshold and minus-four offset as the v2 helpers, but never reads
        /// or changes IsEgprsChannel.
        /// </summary>
        private void OnNokiaGsmRlcCodingSchemeMessage(NokiaGsmRlcCodingScheme msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.NokiaDirection == 1)
                {
                    // Action 3 takes precedence over the CS value and marks the direction out of
                    // context.
                    if (msg.Action == 3)
                    {
                        base.CreateCodingSchemeUplinkOutOfContext(msg.UtcTime);
                    }
                    else if (msg.CS <= 4)
                    {
                        /*IE_Gsm(IE_GsmPacketDataTransferMode) : 0 = CS - 1,1 = CS - 2,2 = CS - 3,3 = CS - 4
                         * IE_EGprs(IE_EGprsPacketDataTranferMode) : 0 = MCS - 1,1 = MCS - 2,2 = MCS - 3,3 = MCS - 4,4 = MCS - 5,5 = CS - 1,6 = MCS - 6,7 = MCS - 7,8 = MCS - 8,9 = MCS - 9                                                
                         * Thus, if the IE_Egprs element is used, 4 must be added to its value to get the coding scheme.
                         * */

                        base.CreateCodingSchemeUplinkIfChanged(msg.UtcTime, new CodingScheme(msg.CS, false));
                    }
                    else
                    {
                        // For example CS 9 gives CodingScheme(5, true).
                        base.CreateCodingSchemeUplinkIfChanged(msg.UtcTime, new CodingScheme(msg.CS - 4, true));
                    }
                }
                else if (msg.NokiaDirection == 2)
                {
                    if (msg.Action == 3)
                    {
                        base.CreateCodingSchemeDownlinkOutOfContext(msg.UtcTime);
                    }
                    else if (msg.CS <= 4)
                    {
                        /*IE_Gsm(IE_GsmPacketDataTransferMode) : 0 = CS - 1,1 = CS - 2,2 = CS - 3,3 = CS - 4
                         * IE_EGprs(IE_EGprsPacketDataTranferMode) : 0 = MCS - 1,1 = MCS - 2,2 = MCS - 3,3 = MCS - 4,4 = MCS - 5,5 = CS - 1,6 = MCS - 6,7 = MCS - 7,8 = MCS - 8,9 = MCS - 9                                                
                         * Thus, if the IE_Egprs element is used, 4 must be added to its value to get the coding scheme.
                         * */

                        base.CreateCodingSchemeDownlinkIfChanged(msg.UtcTime, new CodingScheme(msg.CS, false));
                    }
                    else
                    {
                        base.CreateCodingSchemeDownlinkIfChanged(msg.UtcTime, new CodingScheme(msg.CS - 4, true));
                    }
                }
            }
        }

        void OnNokiaGsmMacGprsTimeslotConfigMessage(NokiaGsmMacGprsTimeslotConfig msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Only the uplink is invalidated here, and only for Action 3 on TBF 1; every other
            // combination leaves both directions as they are.
            if (msg.Action == 3 && msg.TBF == 1)
            {
                base.CreateCodingSchemeUplinkOutOfContext(msg.UtcTime);
            }
        }

        #endregion
    }
}
