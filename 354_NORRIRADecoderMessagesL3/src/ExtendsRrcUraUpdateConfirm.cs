/*
 * Extension methods that read the new C-RNTI, U-RNTI, H-RNTI and RRC state out of a URA update
 * confirm, whichever release encoding was decoded. Four accessors walk the optional nested
 * containers for release 3, release 5, release 7 and the v860 extension. Each accessor returns
 * null as soon as a level is absent, with the && chain stopping at the first null. The value
 * getters call these accessors and then read from whichever container exists.
 */
using NORRIRA.Decoder.Messages.L3.RrcExtensions;

namespace NORRIRA.Decoder.Messages.L3
{
    public static class ExtendsRrcUraUpdateConfirm
    {
        /// <summary>
        /// Get release 3 container from message
        /// </summary>
        public static IeURAUpdateConfirm_r3_IEs GetR3(this UraUpdateConfirm msg)
        {
            // Release 3 content lives directly under the r3 branch, so this is null when the
            // message was decoded in the later-than-r3 branch.
            return msg.Optionalr3 != null ? msg.Optionalr3.uraUpdateConfirm_r3 : null;
        }

        /// <summary>
        /// Get release 5 container from message
        /// </summary>
        public static IeURAUpdateConfirm_r5_IEs GetR5(this UraUpdateConfirm msg)
        {
            return msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.Optionalr5 != null ?
                    msg.Optionallater_than_r3.Optionalr5.uraUpdateConfirm_r5 : null;
        }

        /// <summary>
        /// Get release 7 container from message
        /// </summary>
        public static IeURAUpdateConfirm_r7_IEs GetR7(this UraUpdateConfirm msg)
        {
            // Release 7 is reached through criticalExtensions, not beside r5, so r5 and r7 are
            // separate paths leading down from the same later-than-r3 node.
            return msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null && 
                   msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7 != null ?
                        msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.uraUpdateConfirm_r7 : null;
        }

        /// <summary>
        /// Get v860 container from message
        /// </summary>
        public static IeURAUpdateConfirm_v860ext_IEs GetV860Ext(this UraUpdateConfirm msg)
        {
            // The v860 extension hangs off the release 7 container only, so a message without r7
            // content never yields v860 data and therefore never an H-RNTI.
            return msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.OptionalcriticalExtensions != null &&
                   msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7 != null && 
                   msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv860NonCriticalExtensions != null ?
                        msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr7.Optionalv860NonCriticalExtensions.uraUpdateConfirm_v860ext : null;
        }

        /// <summary>
        /// Get new c-rnti 
        /// </summary>
        public static int? GetCrnti(this UraUpdateConfirm msg)
        {
            // Containers are tried oldest first and the first one present answers through its own
            // GetCrnti. A null from that container is returned as it is, without falling through
            // to a later release.
            IeURAUpdateConfirm_r3_IEs ieR3 = msg.GetR3();
            if (ieR3 != null)
                return ieR3.GetCrnti();

            IeURAUpdateConfirm_r5_IEs ieR5 = msg.GetR5();
            if (ieR5 != null)
                return ieR5.GetCrnti();

            IeURAUpdateConfirm_r7_IEs ieR7 = msg.GetR7();
            if (ieR7 != null)
                return ieR7.GetCrnti();

            return null;
        }

        /// <summary>
        /// Get new URNTI
        /// </summary>
        public static uint? GetNewUrnti(this UraUpdateConfirm msg)
        {
            IeURAUpdateConfirm_r3_IEs ieR3 = msg.GetR3();
            if (ieR3 != null)
                return ieR3.GetUrnti();

            IeURAUpdateConfirm_r5_IEs ieR5 = msg.GetR5();
            if (ieR5 != null)
                return ieR5.GetUrnti();

            IeURAUpdateConfirm_r7_IEs ieR7 = msg.GetR7();
            if (ieR7 != null)
                return ieR7.GetUrnti();

            return null;
        }

        /// <summary>
        /// Get new H-RNTI
        /// </summary>
        public static int? GetHrnti(this UraUpdateConfirm msg)
        {
            int? hrnti = null;
            IeURAUpdateConfirm_v860ext_IEs ieV860 = msg.GetV860Ext();
            if(ieV860 != null && ieV860.Optionalnew_H_RNTI != null)
            {
                // H_RNTI is cast to int to fit the nullable int return, and stays null when either
                // the v860 container or its optional new H-RNTI is missing.
                hrnti = (int)ieV860.Optionalnew_H_RNTI.H_RNTI;
            }
            return hrnti;
        }

        /// <summary>
        /// Get new RRC state
        /// </summary>
        public static RRC_StateIndicator? GetRrcState(this UraUpdateConfirm msg)
        {
            RRC_StateIndicator? rrcState = null;
            // Unlike the RNTI getters this does not return early: every present container
            // overwrites rrcState, so when several are present the release 7 value beats release
            // 5, which beats release 3.
            IeURAUpdateConfirm_r3_IEs ieR3 = msg.GetR3();
            if (ieR3 != null)
            {
                rrcState = ieR3.rrc_StateIndicator;
            }

            IeURAUpdateConfirm_r5_IEs ieR5 = msg.GetR5();
            if (ieR5 != null)
            {
                rrcState = ieR5.rrc_StateIndicator;
            }

            IeURAUpdateConfirm_r7_IEs ieR7 = msg.GetR7();
            if (ieR7 != null)
            {
                rrcState = ieR7.rrc_StateIndicator;
            }

            return rrcState;
        }


    }
}
