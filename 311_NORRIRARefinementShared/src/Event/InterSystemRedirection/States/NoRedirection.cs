/*
 * Starting state of the inter-system redirection machine. It reads an LTE RRC connection release
 * and, for GERAN and UTRA targets found in the redirected carrier info, stores the target
 * technology and channel list on the shared context, then moves the context to the matching
 * in-progress state. GERAN targets give a GSM ARFCN list expanded from one of three encodings, and
 * UTRA targets give UARFCN lists. Each redirect handler first clears HasLeftEutran, which the base
 * class later sets when the device leaves E-UTRAN and which the in-progress states read to detect
 * failure.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility.Event;

namespace NORRIRA.Refinement.Shared.Event.InterSystemRedirection.States
{
    class NoRedirection : RedirectionStateDefault
    {
        #region Internal Methods
        internal static IRedirectionState Instance => OneAndOnlyInstance;
        #endregion

        #region Private Fields
        private static readonly IRedirectionState OneAndOnlyInstance;
        #endregion

        #region Private Constructors
        private NoRedirection()
        {
        }

        /// <summary>
        /// The static constructor builds the single instance, and the private constructor stops
        /// others from being made. The class has no instance fields, so one object serves every
        /// context and all per-call data stays in RedirectionEventContext.
        /// </summary>
        static NoRedirection()
        {
            OneAndOnlyInstance = new NoRedirection();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Only the R8 form of the release is examined. A message that fails to decode, or a
        /// release without redirected carrier info, leaves the state unchanged.
        /// </summary>
        public override void OnEpsRrcConnectionRelease(RedirectionEventContext context, EpsRrcConnectionRelease input)
        {
            if (input.TryDecodeMessage())
            {
                var r8 = input.GetR8();
                if (r8 != null && r8.OptionalredirectedCarrierInfo != null)
                {
                    var normal = r8.OptionalredirectedCarrierInfo.OptionalNormalScope;
                    var extended = r8.OptionalredirectedCarrierInfo.OptionalExtendedScope;

                    // Within the normal scope, the first non-null target wins, checked in this
                    // order: E-UTRA, CDMA2000 HRPD, 1xRTT, GERAN, UTRA FDD, UTRA TDD.
                    if (normal != null)
                    {
                        if (normal.Optionaleutra != null)
                        {
                            OnRedirectToEutra(context, input, normal.Optionaleutra);
                        }
                        else if (normal.Optionalcdma2000_HRPD != null)
                        {
                            OnRedirectToCdma2000Hrpd(context, input, normal.Optionalcdma2000_HRPD);
                        }
                        else if (normal.Optionalcdma2000_1xRTT != null)
                        {
                            OnRedirectToCdma2000OneX(context, input, normal.Optionalcdma2000_1xRTT);
                        }
                        else if (normal.Optionalgeran != null)
                        {
                            OnRedirectToGeran(context, input, normal.Optionalgeran);
                        }
                        else if (normal.Optionalutra_FDD != null)
                        {
                            OnRedirectToUtranFdd(context, input, normal.Optionalutra_FDD);
                        }
                        else if (normal.Optionalutra_TDD != null)
                        {
                            OnRedirectToUtranTdd(context, input, normal.Optionalutra_TDD);
                        }
                    }
                    // This is checked separately from the normal scope. If both scopes are
                    // present, this UTRA TDD redirect runs second, and its target list, technology
                    // and state change replace any set above.
                    if (extended != null && extended.Optionalutra_TDD_r10 != null)
                    {
                        OnRedirectToUtranTdd(context, input, extended.Optionalutra_TDD_r10);
                    }
                }
            }
        }
        #endregion

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Work in progress, remove once completed")]
        private static void OnRedirectToEutra(RedirectionEventContext context, IIdentifiable input, IeARFCN_ValueEUTRA targetInfo)
        {
        }

        /// <summary>
        /// Clears the departure flag and stores the GSM channel list and the Gsm technology, then
        /// moves to the GERAN in-progress state.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Work in progress, remove once completed")]
        private static void OnRedirectToGeran(RedirectionEventContext context, IIdentifiable input, IeCarrierFreqsGERAN targetInfo)
        {
            context.HasLeftEutran = false;
            context.TargetGsmArfcns = CreateTargetChannelList(targetInfo);
            context.TargetTechnology = IdentityRepository.RadioTechnology.Gsm;
            context.SetCurrentState(RedirectionFromLteToGeranInProgress.Instance, input, true);
        }

        /// <summary>
        /// The returned list always starts with startingARFCN, followed by the channels from
        /// whichever encoding is present. If no encoding is present, the list holds only the
        /// starting ARFCN.
        /// </summary>
        private static IReadOnlyCollection<GsmArfcn> CreateTargetChannelList(IeCarrierFreqsGERAN targetInfo)
        {
            var channelList = new List<GsmArfcn>();
            int baseline = targetInfo.startingARFCN.ARFCN_ValueGERAN; //0 - 1023

            //Add the startingARFCN to the list of ARFCN's to be returned.
            channelList.Add(new GsmArfcn((short)baseline));

            //
            // ARFCN's are sent in one of the following formats. The format is determined by 
            // which item of the choice is present in the IeCarrierFreqsGERAN.
            //
            //      equally spaced.
            //      explicit channel list.
            //      bit map.
            //

            if (targetInfo.OptionalequallySpacedARFCNs != null)
            {
                //
                // The 'Equally Spaced ARFCNs" method provides an 'arfcn_Spacing' value.
                // There is 'numberOfFollowingARFCNs' values x arfcn_Spacing apart. Each following ARFCN is
                // the first ARFCN plus the spacing times its position in the sequence, modulo 1024.
                // 
                byte spacing = targetInfo.OptionalequallySpacedARFCNs.arfcn_Spacing;
                // Worked example: baseline 1020, spacing 3 and numberOfFollowingARFCNs 2 give i =
                // 1 -> 1023 and i = 2 -> 1026 % 1024 = 2, so the list is [1020, 1023, 2].
                for (int i = 1; i <= targetInfo.OptionalequallySpacedARFCNs.numberOfFollowingARFCNs; i++)
                {
                    // The modulo wraps values past the top of the 0..1023 range back to the
                    // bottom, so the cast to short never overflows.
                    short nextArfcn = (short)((baseline + (spacing * i)) % 1024);
                    channelList.Add(new GsmArfcn(nextArfcn));
                }
            }
            else if (targetInfo.OptionalexplicitListOfARFCNs != null)
            {
                //
                // The 'Explicit ARFCN list' sends each ARFCN, all of which are added to the ChannelList.
                //
                foreach (var channel in targetInfo.OptionalexplicitListOfARFCNs._sequence_1)
                {
                    // Each entry is appended as sent, after the starting ARFCN.
                    channelList.Add(new GsmArfcn((short)channel.ARFCN_ValueGERAN));
                }
            }
            else if (targetInfo.OptionalvariableBitMapOfARFCNs != null)
            {
                //
                // The 'BitMap' method provides an array of bytes. The baseline (StartingArfcn used earlier) is applied 
                // the the first bit on the left in the bitmap, following bits to the first bit in the next byte are given
                // an increasing ARFCN value. So the bitmap is left padded and zero extended to a multiple of 8 bits and
                // each '1' becomes an ARFCN. 
                //
                short index = 1;
                IReadOnlyList<byte> map = targetInfo.OptionalvariableBitMapOfARFCNs._OctetStringArray_variableBitMapOfARFCNs;

                // Worked example: baseline 100 and map {0xA0} have bits 0 and 2 set, which adds
                // 101 and 103, so the list is [100, 101, 103].
                for (int k = 0; k < map.Count; k++)
                {
                    // The mask starts at 0x80 and shifts right, so each byte is read from its most
                    // significant bit down.
                    byte next = 0x80;

                    for (int z = 0; z < 8; z++)
                    {
                        if ((map[k] & next) > 0)
                        {
                            // Because index starts at 1, the first bit maps to baseline + 1, not
                            // to the baseline itself. The modulo wraps results above 1023.
                            int nextArfcn = (baseline + index) % 1024;
                            channelList.Add(new GsmArfcn((short)nextArfcn));
                        }

                        // index advances for every bit, set or not, so a bit's offset is its
                        // position across all bytes plus one.
                        index++;
                        next >>= 1;
                    }
                }
            }

            return channelList;
        }

        /// <summary>
        /// TargetTechnology is stored before SetCurrentState. The UTRAN in-progress state's
        /// EnteringState reads it to pick between the FDD and TDD attempt events.
        /// </summary>
        private static void OnRedirectToUtranFdd(RedirectionEventContext context, IIdentifiable input, IeARFCN_ValueUTRA targetInfo)
        {
            context.HasLeftEutran = false;
            context.TargetUarfcns = CreateTargetChannelList(targetInfo);
            context.TargetTechnology = IdentityRepository.RadioTechnology.Umts;
            context.SetCurrentState(RedirectionFromLteToUtranInProgress.Instance, input, true);
        }

        /// <summary>
        /// Stores RadioTechnology.LteTdd as the technology. The UTRAN in-progress state uses that
        /// value to select its TDD attempt, failure and success events.
        /// </summary>
        private static void OnRedirectToUtranTdd(RedirectionEventContext context, IIdentifiable input, IeARFCN_ValueUTRA targetInfo)
        {
            context.HasLeftEutran = false;
            context.TargetUarfcns = CreateTargetChannelList(targetInfo);
            context.TargetTechnology = IdentityRepository.RadioTechnology.LteTdd;
            context.SetCurrentState(RedirectionFromLteToUtranInProgress.Instance, input, true);
        }

        /// <summary>
        /// Overload for the extended scope. The whole r10 TDD carrier list becomes the target
        /// UARFCNs, with the same technology and next state as the single-carrier TDD case.
        /// </summary>
        private static void OnRedirectToUtranTdd(RedirectionEventContext context, IIdentifiable input, IeCarrierFreqListUTRA_TDD_r10 targetInfo)
        {
            context.HasLeftEutran = false;
            context.TargetUarfcns = CreateTargetChannelList(targetInfo);
            context.TargetTechnology = IdentityRepository.RadioTechnology.LteTdd;
            context.SetCurrentState(RedirectionFromLteToUtranInProgress.Instance, input, true);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Work in progress, remove once completed")]
        private static void OnRedirectToCdma2000OneX(RedirectionEventContext context, IIdentifiable input, IeCarrierFreqCDMA2000 targetInfo)
        {
            context.HasLeftEutran = false;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Work in progress, remove once completed")]
        private static void OnRedirectToCdma2000Hrpd(RedirectionEventContext context, IIdentifiable input, IeCarrierFreqCDMA2000 targetInfo)
        {
            context.HasLeftEutran = false;
        }

        /// <summary>
        /// FDD and normal-scope TDD redirects carry one carrier, so the list holds exactly that one
        /// UARFCN.
        /// </summary>
        private static IReadOnlyCollection<Uarfcn> CreateTargetChannelList(IeARFCN_ValueUTRA targetInfo)
        {
            var channelList = new List<Uarfcn>();
            channelList.Add(new Uarfcn((short)targetInfo.ARFCN_ValueUTRA));
            return channelList;
        }

        private static IReadOnlyCollection<Uarfcn> CreateTargetChannelList(IeCarrierFreqListUTRA_TDD_r10 targetInfo)
        {
            // Keeps the order of the r10 list. An empty list gives an empty target list.
            return targetInfo._sequence_1.Select(ch => new Uarfcn((short)ch.ARFCN_ValueUTRA)).ToList();
        }

    }
}
