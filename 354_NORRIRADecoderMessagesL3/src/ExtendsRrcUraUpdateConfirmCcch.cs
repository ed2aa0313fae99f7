/*
 * Extension methods for the CCCH form of the URA update confirm, which carries an addressing
 * U-RNTI alongside the new identities. GetR3 and GetV860Ext locate the release 3 body and the v860
 * extension, and the getters for new C-RNTI, new U-RNTI and H-RNTI read from those. The addressing
 * U-RNTI is read from either encoding branch. IsMessageToThisMs consults a flag in the decoder
 * context rather than the message itself.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3.RrcExtensions;

namespace NORRIRA.Decoder.Messages.L3
{
    public static class ExtendsRrcUraUpdateConfirmCcch
    {
        /// <summary>
        /// Get release 3 container from message
        /// </summary>
        public static IeURAUpdateConfirm_r3_IEs GetR3(this UraUpdateConfirmCcch msg)
        {
            // Returns the body wrapped inside the CCCH r3 structure, and null whenever the r3
            // branch is absent, including when the message came in the later-than-r3 branch.
            return msg.Optionalr3 != null ? msg.Optionalr3.uraUpdateConfirm_CCCH_r3.uraUpdateConfirm : null;
        }

        /// <summary>
        /// Get v860 container from message
        /// </summary>
        public static IeURAUpdateConfirm_v860ext_IEs GetV860Ext(this UraUpdateConfirmCcch msg)
        {
            // In this form v860 is reached through the non-critical chain v690 then v860 under r3,
            // not through release 7 as for UraUpdateConfirm.
            return msg.Optionalr3 != null && msg.Optionalr3.OptionallaterNonCriticalExtensions != null &&
                    msg.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions != null &&
                    msg.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtensions != null ?
                        msg.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv860NonCriticalExtensions.uraUpdateConfirm_v860ext : null;
        }

        /// <summary>
        /// Checks if this message is addressed to this ms in ccch
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "This function is an extension to RrcConnectionSetup, not to DecodedMessage")]
        public static bool IsMessageToThisMs(this UraUpdateConfirmCcch msg)
        {
            // The flag defaults to false when the context holds no value, so an unset context
            // reads as not addressed.
            return msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.ms_AddressedInCcchOrder, false);
        }

        /// <summary>
        /// Get new c-rnti 
        /// </summary>
        public static int? GetCrnti(this UraUpdateConfirmCcch msg)
        {
            int? crnti = null;
            IeURAUpdateConfirm_r3_IEs ieR3 = msg.GetR3();
            if (ieR3 != null && ieR3.Optionalnew_C_RNTI != null)
            {
                // Read straight from the optional field of the r3 body, since this form has no
                // release 5 or release 7 path.
                crnti = (int)ieR3.Optionalnew_C_RNTI.C_RNTI;
            }
            return crnti;
        }

        /// <summary>
        /// Get addressing U-RNTI. That is the Urnti in the ccch transport block.
        /// </summary>
        public static uint? GetAddressingUrnti(this UraUpdateConfirmCcch msg)
        {
            uint? urnti = null;
            if (msg.Optionalr3 != null)
            {
                // Either encoding branch carries a u_RNTI, which UrntiHelper turns into a single
                // uint. r3 is checked first, and the result is null when neither branch is
                // present.
                urnti = UrntiHelper.CalculateUrntiValue(msg.Optionalr3.uraUpdateConfirm_CCCH_r3.u_RNTI);
            }
            else if (msg.Optionallater_than_r3 != null)
            {
                urnti = UrntiHelper.CalculateUrntiValue(msg.Optionallater_than_r3.u_RNTI);
            }
            return urnti;
        }

        /// <summary>
        /// Get new URNTI
        /// </summary>
        public static uint? GetNewUrnti(this UraUpdateConfirmCcch msg)
        {
            // Only the r3 body carries a new U-RNTI here, so a message in the later-than-r3 branch
            // gives null even though it still has an addressing U-RNTI.
            IeURAUpdateConfirm_r3_IEs ieR3 = msg.GetR3();
            if (ieR3 != null)
                return ieR3.GetUrnti();

            return null;
        }

        /// <summary>
        /// Get new H-RNTI
        /// </summary>
        public static int? GetHrnti(this UraUpdateConfirmCcch msg)
        {
            int? hrnti = null;
            IeURAUpdateConfirm_v860ext_IEs ieV860 = msg.GetV860Ext();
            if (ieV860 != null && ieV860.Optionalnew_H_RNTI != null)
            {
                hrnti = (int)ieV860.Optionalnew_H_RNTI.H_RNTI;
            }
            return hrnti;
        }
    }
}
