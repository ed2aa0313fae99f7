/*
 * Tracks whether downlink HS-PDSCH information is in force by reacting to an equipment-disconnect
 * element and seven decoded RRC message types. BaseComposerTask routes each input to one private
 * handler. The message handlers decode the message, look at each r5, r6 and r7 body that is
 * present, and pass the relevant optional fields to shared helpers. A deleted transport channel of
 * HS-DSCH type leads to CreateIfChanged with No, and any HS-PDSCH information block leads to
 * CreateIfChanged with Yes, each stamped with the message time. A disconnect calls
 * CreateOutOfContext instead.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The dependency list names exactly the seven identities that BaseComposerTask receives on;
    /// keep the two lists matching when a message is added or removed.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirm)]
    [ComposerDependency(MessageIdentity.RadioBearerRelease)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.RadioBearerSetup)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
    public abstract class TdscdmaHsSessionComposer
        : NORRIRA.InformationElement.TdscdmaHsSessionComposer
    {
        /// <summary>
        /// Builds a fresh task on every read: a Choice over seven Receive alternatives, each
        /// pairing a type, an identity test on the input and a handler. It is protected, so derived
        /// composers read it to build their own task.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>((ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<CellUpdateConfirm>((msg) => msg.IsMessage(MessageIdentity.CellUpdateConfirm), OnCellUpdateConfirmMessage),
                    ComposerTaskBuilder.Receive<RadioBearerSetup>((msg) => msg.IsMessage(MessageIdentity.RadioBearerSetup), OnRadioBearerSetupMessage),
                    ComposerTaskBuilder.Receive<RadioBearerRelease>((msg) => msg.IsMessage(MessageIdentity.RadioBearerRelease), OnRadioBearerReleaseMessage),
                    ComposerTaskBuilder.Receive<RadioBearerReconfiguration>((msg) => msg.IsMessage(MessageIdentity.RadioBearerReconfiguration), OnRadioBearerReconfigurationMessage),
                    ComposerTaskBuilder.Receive<TransportChannelReconfiguration>((msg) => msg.IsMessage(MessageIdentity.TransportChannelReconfiguration), OnTransportChannelReconfigurationMessage),
                    ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>((msg) => msg.IsMessage(MessageIdentity.PhysicalChannelReconfiguration), OnPhysicalChannelReconfigurationMessage));
            }
        }

        /// <summary>
        /// Passes the disconnect element's own timestamp to CreateOutOfContext; no message decoding
        /// is involved.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnCellUpdateConfirmMessage(CellUpdateConfirm msg)
        {
            // Nothing is reported when decoding fails. The r5, r6 and r7 bodies are tested
            // independently rather than with else, so every body that comes back non-null is
            // processed, in that order.
            if (msg.TryDecodeMessage())
            {
                IeCellUpdateConfirm_r5_IEs r5 = msg.GetR5();
                if (r5 != null)
                {
                    // Deleted channels are handled before the HS-PDSCH block, so when one body
                    // carries both, its last call is Yes; for example, a body that deletes one
                    // HS-DSCH channel and also carries HS-PDSCH information makes a No call and
                    // then a Yes call.
                    OnDownlinkDeletedTransChInfoList(r5.Optionaldl_DeletedTransChInfoList, msg.UtcTime);
                    OnDlHspdschInformation(r5.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }

                IeCellUpdateConfirm_r6_IEs r6 = msg.GetR6();
                if (r6 != null)
                {
                    OnDownlinkDeletedTransChInfoList(r6.Optionaldl_DeletedTransChInfoList, msg.UtcTime);
                    OnDlHspdschInformation(r6.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }

                IeCellUpdateConfirm_r7_IEs r7 = msg.GetR7();
                if (r7 != null)
                {
                    OnDownlinkDeletedTransChInfoList(r7.Optionaldl_DeletedTransChInfoList, msg.UtcTime);
                    OnDlHspdschInformation(r7.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }
            }
        }

        private void OnRadioBearerSetupMessage(RadioBearerSetup msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeRadioBearerSetup_r5_IEs r5 = msg.GetR5();
                if (r5 != null)
                {
                    OnDownlinkDeletedTransChInfoList(r5.Optionaldl_DeletedTransChInfoList, msg.UtcTime);
                    OnDlHspdschInformation(r5.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }

                IeRadioBearerSetup_r6_IEs r6 = msg.GetR6();
                if (r6 != null)
                {
                    // In the r6 and r7 bodies of this message the deleted list sits inside the
                    // optional complete part. A body without that part skips the deletion check,
                    // but its HS-PDSCH block is still examined.
                    if (r6.Optionalcomplete != null)
                    {
                        OnDownlinkDeletedTransChInfoList(r6.Optionalcomplete.Optionaldl_DeletedTransChInfoList, msg.UtcTime);
                    }

                    OnDlHspdschInformation(r6.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }

                IeRadioBearerSetup_r7_IEs r7 = msg.GetR7();
                if (r7 != null)
                {
                    if (r7.Optionalcomplete != null)
                    {
                        OnDownlinkDeletedTransChInfoList(r7.Optionalcomplete.Optionaldl_DeletedTransChInfoList, msg.UtcTime);
                    }

                    OnDlHspdschInformation(r7.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Same shape as the cell update confirm handler: both fields sit directly on each release
        /// body.
        /// </summary>
        private void OnRadioBearerReleaseMessage(RadioBearerRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeRadioBearerRelease_r5_IEs r5 = msg.GetR5();
                if (r5 != null)
                {
                    OnDownlinkDeletedTransChInfoList(r5.Optionaldl_DeletedTransChInfoList, msg.UtcTime);
                    OnDlHspdschInformation(r5.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }

                IeRadioBearerRelease_r6_IEs r6 = msg.GetR6();
                if (r6 != null)
                {
                    OnDownlinkDeletedTransChInfoList(r6.Optionaldl_DeletedTransChInfoList, msg.UtcTime);
                    OnDlHspdschInformation(r6.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }

                IeRadioBearerRelease_r7_IEs r7 = msg.GetR7();
                if (r7 != null)
                {
                    OnDownlinkDeletedTransChInfoList(r7.Optionaldl_DeletedTransChInfoList, msg.UtcTime);
                    OnDlHspdschInformation(r7.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }
            }
        }

        private void OnRadioBearerReconfigurationMessage(RadioBearerReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeRadioBearerReconfiguration_r5_IEs r5 = msg.GetR5();
                if (r5 != null)
                {
                    // For this message even the r5 body keeps its deleted list inside the complete
                    // part, so all three releases need the extra null test.
                    if (r5.Optionalcomplete != null)
                    {
                        OnDownlinkDeletedTransChInfoList(r5.Optionalcomplete.Optionaldl_DeletedTransChInfoList, msg.UtcTime);
                    }

                    OnDlHspdschInformation(r5.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }

                IeRadioBearerReconfiguration_r6_IEs r6 = msg.GetR6();
                if (r6 != null)
                {
                    if (r6.Optionalcomplete != null)
                    {
                        OnDownlinkDeletedTransChInfoList(r6.Optionalcomplete.Optionaldl_DeletedTransChInfoList, msg.UtcTime);
                    }

                    OnDlHspdschInformation(r6.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }

                IeRadioBearerReconfiguration_r7_IEs r7 = msg.GetR7();
                if (r7 != null)
                {
                    if (r7.Optionalcomplete != null)
                    {
                        OnDownlinkDeletedTransChInfoList(r7.Optionalcomplete.Optionaldl_DeletedTransChInfoList, msg.UtcTime);
                    }

                    OnDlHspdschInformation(r7.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Transport channel reconfiguration is only checked for HS-PDSCH information, so on its
        /// own it can report Yes but never No.
        /// </summary>
        private void OnTransportChannelReconfigurationMessage(TransportChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeTransportChannelReconfiguration_r5_IEs r5 = msg.GetR5();
                if (r5 != null)
                {
                    OnDlHspdschInformation(r5.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }

                IeTransportChannelReconfiguration_r6_IEs r6 = msg.GetR6();
                if (r6 != null)
                {
                    OnDlHspdschInformation(r6.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }

                IeTransportChannelReconfiguration_r7_IEs r7 = msg.GetR7();
                if (r7 != null)
                {
                    OnDlHspdschInformation(r7.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Same rule as the transport channel handler: only the HS-PDSCH block of each present body
        /// is examined.
        /// </summary>
        private void OnPhysicalChannelReconfigurationMessage(PhysicalChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                IePhysicalChannelReconfiguration_r5_IEs r5 = msg.GetR5();
                if (r5 != null)
                {
                    OnDlHspdschInformation(r5.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }

                IePhysicalChannelReconfiguration_r6_IEs r6 = msg.GetR6();
                if (r6 != null)
                {
                    OnDlHspdschInformation(r6.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }

                IePhysicalChannelReconfiguration_r7_IEs r7 = msg.GetR7();
                if (r7 != null)
                {
                    OnDlHspdschInformation(r7.Optionaldl_HSPDSCH_Information, msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Makes one CreateIfChanged call with No for every entry whose transport channel type has
        /// the HS-DSCH option set, and skips entries of other types. A list with two HS-DSCH
        /// entries makes two calls with the same time and value; a null list makes none.
        /// </summary>
        private void OnDownlinkDeletedTransChInfoList(IeDL_DeletedTransChInfoList_r5 ie, UtcTime utcTime)
        {
            if (ie != null)
            {
                foreach (IeDL_TransportChannelIdentity_r5 item in ie._sequence_1)
                {
                    if (item.dl_TransportChannelType.Optionalhsdsch != null)
                    {
                        CreateIfChanged(utcTime, YesNo.No);
                    }
                }
            }
        }

        /// <summary>
        /// Same walk as the r5 overload. C# picks between the two by the declared type of the field
        /// passed in, so each release's list type needs its own overload.
        /// </summary>
        private void OnDownlinkDeletedTransChInfoList(IeDL_DeletedTransChInfoList_r7 ie, UtcTime utcTime)
        {
            if (ie != null)
            {
                foreach (IeDL_TransportChannelIdentity_r7 item in ie._sequence_1)
                {
                    if (item.dl_TransportChannelType.Optionalhsdsch != null)
                    {
                        CreateIfChanged(utcTime, YesNo.No);
                    }
                }
            }
        }

        /// <summary>
        /// Only presence matters: any non-null HS-PDSCH block, whatever it holds, reports Yes at
        /// the message time. The three overloads differ only in the release type they accept.
        /// </summary>
        private void OnDlHspdschInformation(IeDL_HSPDSCH_Information ie, UtcTime utcTime)
        {
            if (ie != null)
            {
                CreateIfChanged(utcTime, YesNo.Yes);
            }
        }

        private void OnDlHspdschInformation(IeDL_HSPDSCH_Information_r6 ie, UtcTime utcTime)
        {
            if (ie != null)
            {
                CreateIfChanged(utcTime, YesNo.Yes);
            }
        }

        /// <summary>
        /// r7 variant of the same presence rule.
        /// </summary>
        private void OnDlHspdschInformation(IeDL_HSPDSCH_Information_r7 ie, UtcTime utcTime)
        {
            if (ie != null)
            {
                CreateIfChanged(utcTime, YesNo.Yes);
            }
        }
    }
}
