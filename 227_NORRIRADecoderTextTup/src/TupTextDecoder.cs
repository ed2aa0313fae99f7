/*
 * Registers a text decoder for TUP messages with the decoding framework by overriding three hooks
 * of the framework's Decoder base class. StartType gives the framework the TupBaseMessage type,
 * and RelayedDecodersBaseTypes names Layer3Message as the only relayed base type.
 * OnRegisterSupportedItems lists the producer identities this decoder accepts. That list is a
 * fixed run of ProducerIdentity values, followed by every producer that a newly built
 * TupMessageIdentificationDecoder reports in its SupportedItems. The class holds no fields, so
 * each override works only from constants and freshly created objects.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// Derives from the framework's text Decoder and adds no members of its own; its behavior comes
    /// entirely from the overridden properties and the registration method below, which the base
    /// class can call.
    /// </summary>
    public class TupTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        #region Decoder overrides

        /// <summary>
        /// Read-only override with a constant result: every read returns the same Type object for
        /// TupBaseMessage, so changing the decoder's root message type means editing only this
        /// getter.
        /// </summary>
        protected override Type StartType
        {
            get { return typeof(TupBaseMessage); }
        }

        /// <summary>
        /// Each read builds and returns a new list, so a caller that adds to or clears the returned
        /// collection changes nothing seen by later reads.
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                var Types = new List<Type>();
                // Layer3Message is the single entry; relaying another base type means one more Add
                // call before the return, giving a collection with Count 2.
                Types.Add(typeof(Layer3Message));
                return Types;
            }
        }

        #endregion

        #region OnRegisterSupportedItems

        /// <summary>
        /// Adds the supported producers in one pass: first the hard-coded identities in source
        /// order, then the ones taken from the identification decoder. A new identification decoder
        /// is constructed on every call, so the appended producers come from that type's own
        /// SupportedItems rather than from any shared instance. Whether a producer named in both
        /// parts is kept once or twice depends on AddSupportedItem, which this class does not
        /// override.
        /// </summary>
        protected override void OnRegisterSupportedItems()
        {
            // Five entries with the DMA prefix, one for each suffix LTE, WCDMA, GSM, DO and
            // CDMA_ONE_X; the DMDA block below repeats the same five suffixes.
            AddSupportedItem(ProducerIdentity.DMA_MONITOR_LTE);
            AddSupportedItem(ProducerIdentity.DMA_MONITOR_WCDMA);
            AddSupportedItem(ProducerIdentity.DMA_MONITOR_GSM);
            AddSupportedItem(ProducerIdentity.DMA_MONITOR_DO);
            AddSupportedItem(ProducerIdentity.DMA_MONITOR_CDMA_ONE_X);

            AddSupportedItem(ProducerIdentity.DMDA_MONITOR_LTE);
            AddSupportedItem(ProducerIdentity.DMDA_MONITOR_WCDMA);
            AddSupportedItem(ProducerIdentity.DMDA_MONITOR_GSM);
            AddSupportedItem(ProducerIdentity.DMDA_MONITOR_DO);
            AddSupportedItem(ProducerIdentity.DMDA_MONITOR_CDMA_ONE_X);

            // Two single producers that carry no technology suffix.
            AddSupportedItem(ProducerIdentity.P81_MONITOR);
            AddSupportedItem(ProducerIdentity.CMIP_MONITOR_ANALOG);

            // L3 monitor and logger pairs for each technology; GSM appears only as a monitor here.
            AddSupportedItem(ProducerIdentity.L3_MONITOR_LTE);
            AddSupportedItem(ProducerIdentity.L3_LOGGER_LTE);

            AddSupportedItem(ProducerIdentity.L3_MONITOR_WCDMA);
            AddSupportedItem(ProducerIdentity.L3_LOGGER_WCDMA);

            AddSupportedItem(ProducerIdentity.L3_MONITOR_CDMA_ONE_X);
            AddSupportedItem(ProducerIdentity.L3_LOGGER_CDMA_ONE_X);

            AddSupportedItem(ProducerIdentity.L3_MONITOR_GSM);
            AddSupportedItem(ProducerIdentity.L3_MONITOR_DO);
            AddSupportedItem(ProducerIdentity.L3_LOGGER_DO);

            // LDA blocks follow for LTE, WCDMA, GSM, DO and CDMA_ONE_X, each with a plain monitor,
            // RF, L1, L2 and L3 variants, and an RF logger.
            AddSupportedItem(ProducerIdentity.LDA_MONITOR_LTE);
            AddSupportedItem(ProducerIdentity.LDA_RF_MONITOR_LTE);
            AddSupportedItem(ProducerIdentity.LDA_L1_MONITOR_LTE);
            AddSupportedItem(ProducerIdentity.LDA_L2_MONITOR_LTE);
            AddSupportedItem(ProducerIdentity.LDA_L3_MONITOR_LTE);
            AddSupportedItem(ProducerIdentity.LDA_RF_LOGGER_LTE);

            AddSupportedItem(ProducerIdentity.LDA_MONITOR_WCDMA);
            AddSupportedItem(ProducerIdentity.LDA_RF_MONITOR_WCDMA);
            AddSupportedItem(ProducerIdentity.LDA_L1_MONITOR_WCDMA);
            AddSupportedItem(ProducerIdentity.LDA_L2_MONITOR_WCDMA);
            AddSupportedItem(ProducerIdentity.LDA_L3_LOGGER_WCDMA);
            AddSupportedItem(ProducerIdentity.LDA_RF_LOGGER_WCDMA);

            AddSupportedItem(ProducerIdentity.LDA_MONITOR_GSM);

            AddSupportedItem(ProducerIdentity.LDA_RF_MONITOR_GSM);
            AddSupportedItem(ProducerIdentity.LDA_L1_MONITOR_GSM);
            AddSupportedItem(ProducerIdentity.LDA_L2_MONITOR_GSM);
            AddSupportedItem(ProducerIdentity.LDA_L3_LOGGER_GSM);
            AddSupportedItem(ProducerIdentity.LDA_RF_LOGGER_GSM);

            AddSupportedItem(ProducerIdentity.LDA_MONITOR_DO);
            AddSupportedItem(ProducerIdentity.LDA_RF_MONITOR_DO);
            AddSupportedItem(ProducerIdentity.LDA_L1_MONITOR_DO);
            AddSupportedItem(ProducerIdentity.LDA_L2_MONITOR_DO);
            AddSupportedItem(ProducerIdentity.LDA_L3_LOGGER_DO);
            AddSupportedItem(ProducerIdentity.LDA_RF_LOGGER_DO);

            AddSupportedItem(ProducerIdentity.LDA_MONITOR_CDMA_ONE_X);
            AddSupportedItem(ProducerIdentity.LDA_RF_MONITOR_CDMA_ONE_X);
            AddSupportedItem(ProducerIdentity.LDA_L1_MONITOR_CDMA_ONE_X);
            AddSupportedItem(ProducerIdentity.LDA_L2_MONITOR_CDMA_ONE_X);
            AddSupportedItem(ProducerIdentity.LDA_L3_LOGGER_CDMA_ONE_X);
            AddSupportedItem(ProducerIdentity.LDA_RF_LOGGER_CDMA_ONE_X);

            // The GLA block has the same variants as an LDA block but carries no technology
            // suffix.
            AddSupportedItem(ProducerIdentity.GLA_MONITOR);
            AddSupportedItem(ProducerIdentity.GLA_RF_MONITOR);
            AddSupportedItem(ProducerIdentity.GLA_L1_MONITOR);
            AddSupportedItem(ProducerIdentity.GLA_L2_MONITOR);
            AddSupportedItem(ProducerIdentity.GLA_L3_LOGGER);
            AddSupportedItem(ProducerIdentity.GLA_RF_LOGGER);

            AddSupportedItem(ProducerIdentity.ITS_MONITOR_LTE);
            AddSupportedItem(ProducerIdentity.ITS_MONITOR_WCDMA);
            AddSupportedItem(ProducerIdentity.ITS_MONITOR_GSM);
            AddSupportedItem(ProducerIdentity.ITS_MONITOR_DO);
            AddSupportedItem(ProducerIdentity.ITS_MONITOR_CDMA_ONE_X);

            // GPS entries: one location-information producer followed by six monitors named RMC,
            // GGA, GLL, GSA, VTG and ZDA.
            AddSupportedItem(ProducerIdentity.GPS_LOCATION_INFORMATION);
            AddSupportedItem(ProducerIdentity.GPS_RMC_MONITOR);
            AddSupportedItem(ProducerIdentity.GPS_GGA_MONITOR);
            AddSupportedItem(ProducerIdentity.GPS_GLL_MONITOR);
            AddSupportedItem(ProducerIdentity.GPS_GSA_MONITOR);
            AddSupportedItem(ProducerIdentity.GPS_VTG_MONITOR);
            AddSupportedItem(ProducerIdentity.GPS_ZDA_MONITOR);

            // The TEST_ entries run through the next several groups; HAND_SWITCH_INFO sits among
            // them even though it lacks the prefix.
            AddSupportedItem(ProducerIdentity.TEST_LTE);
            AddSupportedItem(ProducerIdentity.TEST_OTRUNK_WIN_X);
            AddSupportedItem(ProducerIdentity.TEST_OTRUNK_TX_STAT);
            AddSupportedItem(ProducerIdentity.TEST_OTRUNK_RX_STAT);
            AddSupportedItem(ProducerIdentity.TEST_OTRUNK_CMD);
            AddSupportedItem(ProducerIdentity.TEST_OTRUNK_CONFIG);
            AddSupportedItem(ProducerIdentity.TEST_OTRUNK_AUD_MET);
            AddSupportedItem(ProducerIdentity.TEST_OTRUNK_AUD_RX_STAT);
            AddSupportedItem(ProducerIdentity.TEST_OTRUNK_AUD_TX_STAT);
            AddSupportedItem(ProducerIdentity.TEST_SPEECH_EVAL);
            AddSupportedItem(ProducerIdentity.TEST_GSM);
            AddSupportedItem(ProducerIdentity.TEST_CDMA2000_1X);
            AddSupportedItem(ProducerIdentity.TEST_DATA_1X);
            AddSupportedItem(ProducerIdentity.TEST_EVDO_PAGINGLATENCY);
            AddSupportedItem(ProducerIdentity.TEST_CDMA_1X_HSD_DATA);
            AddSupportedItem(ProducerIdentity.TEST_CDMA_1X_FIXED_RATE_BH);
            AddSupportedItem(ProducerIdentity.TEST_FIXED_RATE_BH_CONFIG_INFO);
            AddSupportedItem(ProducerIdentity.TEST_FIXED_RATE_BH_TX);
            AddSupportedItem(ProducerIdentity.TEST_FIXED_RATE_BH_RX);
            AddSupportedItem(ProducerIdentity.TEST_CDMA_1X_FIXED_RATE_NOT_OK);
            AddSupportedItem(ProducerIdentity.TEST_DVS_CALL_INFO);
            AddSupportedItem(ProducerIdentity.TEST_DVS_CALL_STAT);
            AddSupportedItem(ProducerIdentity.TEST_DVS_NOT_OK);

            AddSupportedItem(ProducerIdentity.TEST_EVDO_CALL_STAT);

            AddSupportedItem(ProducerIdentity.TEST_EVDO_SIGNALS);
            AddSupportedItem(ProducerIdentity.TEST_EVDO_SECTOR_INFO);
            AddSupportedItem(ProducerIdentity.HAND_SWITCH_INFO);
            AddSupportedItem(ProducerIdentity.TEST_ATTACH);

            AddSupportedItem(ProducerIdentity.TEST_EVDO_T2P_ACTIVESETUP);
            AddSupportedItem(ProducerIdentity.TEST_SHOCK_INFO);
            AddSupportedItem(ProducerIdentity.TEST_CDMA_RATE_INFO);
            AddSupportedItem(ProducerIdentity.TEST_EVDO_RATE_INFO);
            AddSupportedItem(ProducerIdentity.TEST_INSTANTANEOUS_RATE_INFO);
            AddSupportedItem(ProducerIdentity.TEST_MOBILITY_METRIC_INFO);

            AddSupportedItem(ProducerIdentity.TEST_WCDMA_1XMINI_START);
            AddSupportedItem(ProducerIdentity.TEST_WCDMA_1X_START);
            AddSupportedItem(ProducerIdentity.TEST_WCDMA_MINI_START);
            AddSupportedItem(ProducerIdentity.TEST_WCDMA_SYSINFO_MAIN);
            AddSupportedItem(ProducerIdentity.TEST_WCDMA_SYSINFO_CONT);
            AddSupportedItem(ProducerIdentity.TEST_WCDMA_SIGNAL_INFO);
            AddSupportedItem(ProducerIdentity.TEST_WCDMA_SET_INFO);
            AddSupportedItem(ProducerIdentity.TEST_1XMINI_EVDOACRATE_UPDT);
            AddSupportedItem(ProducerIdentity.TEST_1XMINI_EVDOACDATA_STAT);
            AddSupportedItem(ProducerIdentity.TEST_1XMINI_EVDOACINIT_STAT);
            AddSupportedItem(ProducerIdentity.TEST_1XMINI_EVDOACCALL_STAT);

            // Layer logger and monitor identities, including the _2_0 LTE loggers and the WCDMA PN
            // scanner monitor and logger pair.
            AddSupportedItem(ProducerIdentity.L1_LOGGER_LTE_2_0);
            AddSupportedItem(ProducerIdentity.L2_LOGGER_LTE_2_0);
            AddSupportedItem(ProducerIdentity.L3_LOGGER_LTE_2_0);
            AddSupportedItem(ProducerIdentity.L2_LOGGER_LTE);
            AddSupportedItem(ProducerIdentity.L2_LOGGER_WCDMA);
            AddSupportedItem(ProducerIdentity.MSG_INFO_CELL_PARAMS);
            AddSupportedItem(ProducerIdentity.L3_MONITOR_WCDMA_PN_SCANNER);
            AddSupportedItem(ProducerIdentity.L3_LOGGER_WCDMA_PN_SCANNER);

            AddSupportedItem(ProducerIdentity.L1_LOGGER_LTE);

            AddSupportedItem(ProducerIdentity.L1_LOGGER_WCDMA);
            AddSupportedItem(ProducerIdentity.L2_MONITOR_WCDMA);

            // Last fixed entry; the loop after it appends the identification decoder's producers,
            // so identities added here are registered before those.
            AddSupportedItem(ProducerIdentity.L2_MONITOR_LTE);

            // The TUP producers whose messages 241's identification decoder identifies, and that these formatters
            // format: without them the text decoder manager never hands a TUP message to this decoder.
            foreach (ProducerIdentity producer in new NORRIRA.Decoder.Messages.Tup.TupMessageIdentificationDecoder().SupportedItems)
                AddSupportedItem(producer);
        }

        #endregion
    }
}
