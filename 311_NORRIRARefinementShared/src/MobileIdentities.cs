/*
 * Holds optional TMSI, P-TMSI and U-RNTI values and compares received identities against them with
 * a three-way result: DontKnow while the stored value is unset, otherwise ToMs on equality or
 * NotToMs. The same class serves both for the mobile's learned identities and as a temporary
 * holder filled from a received initial UE identity, which IsMessageToMsTmsiOrPtmsi compares field
 * by field.
 */
#region Using Directives

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core.Trace;

#endregion

namespace NORRIRA.Refinement.Shared
{
    internal class MobileIdentities
    {
        #region Private members

        /// <summary>
        /// Null means not yet learned; the setters overwrite values but nothing resets them to
        /// null.
        /// </summary>
        private uint? currentTmsi;
        private uint? currentPtmsi;
        private uint? currentUrnti;

        #endregion

        #region Internal methods

        internal void SetTmsi(uint tmsi)
        {
            this.currentTmsi = tmsi;
        }

        internal void SetPtmsi(uint ptmsi)
        {
            this.currentPtmsi = ptmsi;
        }

        internal void SetUrnti(uint urnti)
        {
            this.currentUrnti = urnti;
        }

        /// <summary>
        /// With TMSI 5 stored, 5 gives ToMs and 7 gives NotToMs; with none stored, the answer is
        /// DontKnow.
        /// </summary>
        internal MessageToMs IsTmsiToMs(uint tmsi)
        {
            MessageToMs isMessageToMs = MessageToMs.DontKnow;
            if (this.currentTmsi.HasValue)
            {
                isMessageToMs = this.currentTmsi.Value == tmsi ? MessageToMs.ToMs : MessageToMs.NotToMs;
            }

            return isMessageToMs;
        }

        internal MessageToMs IsPtmsiToMs(uint ptmsi)
        {
            MessageToMs isMessageToMs = MessageToMs.DontKnow;

            if (this.currentPtmsi.HasValue)
            {
                isMessageToMs = this.currentPtmsi.Value == ptmsi ? MessageToMs.ToMs : MessageToMs.NotToMs;
            }

            return isMessageToMs;
        }

        internal MessageToMs IsUrntiToMs(uint urnti)
        {
            MessageToMs isMessageToMs = MessageToMs.DontKnow;

            if (this.currentUrnti.HasValue)
            {
                isMessageToMs = this.currentUrnti.Value == urnti ? MessageToMs.ToMs : MessageToMs.NotToMs;
            }

            return isMessageToMs;
        }

        /// <summary>
        /// An identity type is compared only when both sides hold it. The P-TMSI check runs last,
        /// so its result replaces the TMSI one when both apply. If no type is shared, the answer is
        /// DontKnow.
        /// </summary>
        internal MessageToMs IsMessageToMsTmsiOrPtmsi(MobileIdentities mobileIdenties)
        {
            var msgToThisMs = MessageToMs.DontKnow;
                
            if (this.currentTmsi != null && mobileIdenties.currentTmsi != null)
            {
                msgToThisMs = IsTmsiToMs(mobileIdenties.currentTmsi.Value);
            }

            if (this.currentPtmsi != null && mobileIdenties.currentPtmsi != null)
            {
                msgToThisMs = IsPtmsiToMs(mobileIdenties.currentPtmsi.Value);
            }

            return msgToThisMs ;
        }

        /// <summary>
        /// TMSI with LAI takes precedence, so only one identity is set per call. Other identity
        /// choices and a null element leave the stored values unchanged.
        /// </summary>
        internal void UpdateMobileIdentityParameters(IeInitialUE_Identity ie)
        {
            if (ie != null)
            {

                if (ie.Optionaltmsi_and_LAI != null)
                {
                    this.SetTmsi(ie.Optionaltmsi_and_LAI.tmsi.TMSI);
                }
                else if (ie.Optionalp_TMSI_and_RAI != null)
                {
                    this.SetPtmsi(ie.Optionalp_TMSI_and_RAI.p_TMSI.ptmsi);
                }
            }
        }

        /// <summary>
        /// Converts the U-RNTI element with BuildUrntiValue; null is ignored.
        /// </summary>
        internal void UpdateMobileIdentityParameters(IeU_RNTI urnti)
        {
            if (urnti != null)
            {
                this.SetUrnti(MessageToMsHelper.BuildUrntiValue(urnti));
            }
        }           

        #endregion
    }
}
