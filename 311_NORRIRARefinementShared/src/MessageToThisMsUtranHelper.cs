/*
 * Decides whether downlink UTRAN RRC messages (connection release, reject and setup, cell and URA
 * update confirm, and type 1 paging) are addressed to the monitored mobile. Each check answers
 * ToMs, NotToMs or DontKnow. The mobile's own identities live in one MobileIdentities instance,
 * fed by OnCellUpdate with the U-RNTI and by OnTmsi and OnPtmsi. Until the matching identity has
 * been fed in, checks answer DontKnow. Release and update confirms compare a U-RNTI, reject and
 * setup compare the initial UE identity's TMSI or P-TMSI, and paging checks each record.
 */
#region Using Directives

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;

#endregion

namespace NORRIRA.Refinement.Shared
{
    internal class MessageToThisMsUtranHelper
    {
        /// <summary>
        /// The only state: the reference never changes, but its identities are overwritten each
        /// time an uplink message or information element supplies one.
        /// </summary>
        private readonly MobileIdentities ueIdentities;
        
        /// <summary>
        /// GetAddressingUrnti yields null when the message carries no U-RNTI, which becomes
        /// DontKnow.
        /// </summary>
        internal MessageToMs IsMessageToThisMs(RrcConnectionReleaseCcch msg)
        {
            uint? urnti = ExtendsRrcConnectionReleaseCcch.GetAddressingUrnti(msg);

            return this.IsMessageToMs(urnti);
        }

        /// <summary>
        /// Copies the message's initial UE identity into a temporary MobileIdentities, preferring
        /// the r3 branch over later-than-r3, and compares it with the stored one. If neither branch
        /// exists, the temporary object stays empty and the result is DontKnow.
        /// </summary>
        internal MessageToMs IsMessageToThisMs(RrcConnectionReject msg)
        {
            MessageToMs msgToThisMs = MessageToMs.NotToMs;
            MobileIdentities receivedIdenities = new MobileIdentities();

            if (msg.Optionalr3 != null)
            {
                receivedIdenities.UpdateMobileIdentityParameters(msg.Optionalr3.rrcConnectionReject_r3.initialUE_Identity);
            }
            else if (msg.Optionallater_than_r3 != null)
            {
                receivedIdenities.UpdateMobileIdentityParameters(msg.Optionallater_than_r3.initialUE_Identity);
            }

            msgToThisMs = this.ueIdentities.IsMessageToMsTmsiOrPtmsi(receivedIdenities);

            return msgToThisMs;
        }

        /// <summary>
        /// Same identity extraction and comparison as for RrcConnectionReject, using the setup
        /// message's branches.
        /// </summary>
        internal MessageToMs IsMessageToThisMs(RrcConnectionSetup msg)
        {
            MessageToMs msgToThisMs = MessageToMs.NotToMs;
            MobileIdentities receivedIdenities = new MobileIdentities();

            if (msg.Optionalr3 != null)
            {
                receivedIdenities.UpdateMobileIdentityParameters(msg.Optionalr3.rrcConnectionSetup_r3.initialUE_Identity);
            }
            else if (msg.Optionallater_than_r3 != null)
            {
                receivedIdenities.UpdateMobileIdentityParameters(msg.Optionallater_than_r3.initialUE_Identity);
            }

            msgToThisMs = this.ueIdentities.IsMessageToMsTmsiOrPtmsi(receivedIdenities);

            return msgToThisMs;
        }

        /// <summary>
        /// Both update confirms, like release, depend only on the stored U-RNTI; a missing
        /// addressing U-RNTI gives DontKnow.
        /// </summary>
        internal MessageToMs IsMessageToThisMs(CellUpdateConfirmCcch msg)
        {
            uint? urnti = ExtendsRrcCellUpdateConfirmCcch.GetAddressingUrnti(msg);

            return this.IsMessageToMs(urnti);
        }
        internal MessageToMs IsMessageToThisMs(UraUpdateConfirmCcch msg)
        {
            uint? urnti = ExtendsRrcUraUpdateConfirmCcch.GetAddressingUrnti(msg);

            return this.IsMessageToMs(urnti);
        }

        /// <summary>
        /// Combines per-record results: any ToMs wins, NotToMs needs at least one definite mismatch
        /// and no match, and otherwise the answer stays DontKnow. For example, records [NotToMs,
        /// DontKnow, ToMs] give ToMs with index 2. An absent or empty list gives DontKnow.
        /// </summary>
        internal MessageToMs IsMessageToThisMs(PagingType1 msg)
        {
            MessageToMs msgToThisMs = MessageToMs.DontKnow;

            if (msg.OptionalpagingRecordList != null)
            {

                uint pagingRecordIndex = 0;

                foreach (IePagingRecord pagingRecord in msg.OptionalpagingRecordList._sequence_1)
                {
                    MessageToMs pagingToThisMs = MessageToMs.DontKnow;

                    if (pagingRecord.Optionalcn_Identity != null)
                    {
                        pagingToThisMs = this.IsMessageToMs(pagingRecord.Optionalcn_Identity.cn_pagedUE_Identity);
                    }

                    // When a record has both identities, the U-RNTI result replaces the
                    // core-network one.
                    if (pagingRecord.Optionalutran_Identity != null)
                    {
                        pagingToThisMs = this.IsMessageToMs(pagingRecord.Optionalutran_Identity.u_RNTI);
                    }

                    switch (pagingToThisMs)
                    {
                        case MessageToMs.DontKnow:
                            {
                                break;
                            }
                        case MessageToMs.ToMs:
                            {
                                msgToThisMs = MessageToMs.ToMs;
                                // Records the matching record's position in the decoder context;
                                // if several records match, the last one's index is kept.
                                msg.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.Idx, pagingRecordIndex);
                                break;
                            }
                        case MessageToMs.NotToMs:
                            {
                                // A later mismatch never overrides an earlier match.
                                if (msgToThisMs != MessageToMs.ToMs)
                                {
                                    msgToThisMs = MessageToMs.NotToMs;
                                }
                                break;
                            }

                    }
                    // Counts every record, including ones with no usable identity, so the index is
                    // the record's position in the list.
                    pagingRecordIndex++;
                }
            }

            return msgToThisMs;
        }

        internal void OnCellUpdate(CellUpdate msg)
        {
            // Stores the U-RNTI from the uplink cell update; a null U-RNTI is ignored by
            // MobileIdentities.
            this.ueIdentities.UpdateMobileIdentityParameters(msg.u_RNTI);
        }

        internal void OnTmsi(NORRIRA.InformationElement.Tmsi ie)
        {
            // Only identities that are present and in context are stored, cast to uint.
            if (ie.IsNotNullAndInContext())
            {
                this.ueIdentities.SetTmsi((uint)ie.Value);
            }
        }

        internal void OnPtmsi(NORRIRA.InformationElement.PTmsi ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                this.ueIdentities.SetPtmsi((uint)ie.Value);
            }
        }

        #region Private methods

        private MessageToMs IsMessageToMs(IeU_RNTI urnti)
        {
            return this.ueIdentities.IsUrntiToMs(MessageToMsHelper.BuildUrntiValue(urnti));
        }
        /// <summary>
        /// A null U-RNTI means the message carried no address, so the answer is DontKnow.
        /// </summary>
        private MessageToMs IsMessageToMs(uint ?urnti)
        {
            if (urnti != null)
            {
                return ueIdentities.IsUrntiToMs((uint)urnti);
            }
            return MessageToMs.DontKnow;
        }
        /// <summary>
        /// When both a P-TMSI and a TMSI are paged, the TMSI result replaces the P-TMSI one.
        /// </summary>
        private MessageToMs IsMessageToMs(IeCN_PagedUE_Identity ueIdentity)
        {
            var msgToThisMs = MessageToMs.DontKnow;

            if (ueIdentity.Optionalp_TMSI_GSM_MAP != null)
            {
                msgToThisMs = ueIdentities.IsPtmsiToMs(ueIdentity.Optionalp_TMSI_GSM_MAP.ptmsi);
            }

            if (ueIdentity.Optionaltmsi_GSM_MAP != null)
            {
                msgToThisMs = ueIdentities.IsTmsiToMs(ueIdentity.Optionaltmsi_GSM_MAP.TMSI);
            }

            return msgToThisMs;
        }

        #endregion

        #region Constructor

        public MessageToThisMsUtranHelper()
        {
            this.ueIdentities = new MobileIdentities();
        }

        #endregion
    }
}
