using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Handles production of InternalEpsServingCellPlmn
    /// based on messages QUAVILOR_LRRC_SERVING_CELL_INFO, QUAVILOR_LPHY_N_CELL_INFO
    /// and QUAVILOR_COMMON_CELL_INFORMATION.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NORRIRA_Quavilor)]
    [ComposerDependency(MessageIdentity.QUAVILOR_LRRC_SERVING_CELL_INFO)]
    [ComposerDependency(MessageIdentity.QUAVILOR_COMMON_CELL_INFORMATION)]
    [ComposerDependency(MessageIdentity.QUAVILOR_LPHY_N_CELL_INFO)]
    public class InternalEpsServingCellPlmnComposer : NORRIRA.Refinement.Shared.InternalEpsServingCellPlmnComposer
    {
        #region Private constants

        /// <summary>
        /// The minimum GALSAREN and MNC valid value
        /// </summary>
        const int MinCode = 1;
        /// <summary>
        /// the maximum GALSAREN and MNC valid value
        /// </summary>
        const int MaxCode = 999;

        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public InternalEpsServingCellPlmnComposer()
            : base()
        {
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Builds a <see cref="DataModel.OnCondition"/>
        /// which then in turn has the task of registering Receive conditions,
        /// with respondes to the messages and information elements
        /// the inheriting class has registered as dependencies.
        /// </summary>
        /// <returns>
        /// A <see cref="IComposerTask"/> which has the task
        /// of executing the tasks created and attached to the <see cref="OnCondition"/>
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // Three message kinds feed the same PLMN values. Whichever one is handled last with a
            // usable PLMN decides what UpdateValues receives.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorLrrcServingCellInfoMessage>( // QUAVILOR_LRRC_SERVING_CELL_INFO
                        msg => msg.IsMessage(MessageIdentity.QUAVILOR_LRRC_SERVING_CELL_INFO),
                        OnQuavilorLrrcServingCellInfoMessage),
                ComposerTaskBuilder.Receive<QuavilorLphyNCellInfoMessage>( // QUAVILOR_LPHY_N_CELL_INFO
                        msg => msg.IsMessage(MessageIdentity.QUAVILOR_LPHY_N_CELL_INFO),
                        OnQuavilorLphyNCellInfoMessage),
                ComposerTaskBuilder.Receive<QuavilorCommonCellInformationMessage>( // QUAVILOR_COMMON_CELL_INFORMATION
                        msg => msg.IsMessage(MessageIdentity.QUAVILOR_COMMON_CELL_INFORMATION),
                        OnQuavilorCommonCellInformationMessage),
                BaseComposerTask);
        }

        /// <summary>
        /// Factory method for creating a default instance.
        /// </summary>
        /// <returns>A default instance</returns>
        protected override IComposer OnCreateDefault()
        {
            return new InternalEpsServingCellPlmnComposer();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Verifies that the value is within range
        /// </summary>
        /// <param name="valueToCheck">The value to verify</param>
        /// <param name="min">The minimum value</param>
        /// <param name="max">The maximum value.</param>
        /// <returns>In range or out of range</returns>
        private static bool IsValidRange(int valueToCheck, int min, int max)
        {
            // Both bounds are inclusive. With MinCode and MaxCode, 1 and 999 pass, while 0 and
            // 1000 are rejected.
            if (valueToCheck >= min && valueToCheck <= max)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handler for <see cref="QuavilorLrrcServingCellInfoMessage"/>
        /// </summary>
        /// <param name="msg">The received <see cref="QuavilorLrrcServingCellInfoMessage"/> message.</param>
        private void OnQuavilorLrrcServingCellInfoMessage(QuavilorLrrcServingCellInfoMessage msg)
        {
            // A raw PLMN of 0 is ignored here and UpdateValues is not called. The common cell
            // message handles the same case by setting invalid codes.
            if (msg.TryDecodeMessage() && msg.Plmn.RawPlmn != 0)
            {
                // Each code starts invalid and is replaced only when it is in range, so one bad
                // code does not discard the other. For example, GALSAREN 240 with MNC 0 gives a valid
                // GALSAREN and an invalid MNC.
                MobileCountryCode galsaren = MobileCountryCode.InvalidValue;
                MobileNetworkCode mnc = MobileNetworkCode.InvalidValue;
                if (IsValidRange(msg.Plmn.Galsaren, MinCode, MaxCode))
                {
                    galsaren = new MobileCountryCode((Int32)msg.Plmn.Galsaren);
                }
                if (IsValidRange(msg.Plmn.Mnc, MinCode, MaxCode))
                {
                    mnc = new MobileNetworkCode((Int32)msg.Plmn.Mnc);
                }
                // Called once a nonzero raw PLMN has decoded, even when both codes stayed invalid.
                UpdateValues(galsaren, mnc);
            }

        }

        /// <summary>
        /// Handles <see cref="QuavilorLphyNCellInfoMessage"/>
        /// </summary>
        /// <param name="msg">The received <see cref="QuavilorLphyNCellInfoMessage"/> message.</param>
        private void OnQuavilorLphyNCellInfoMessage(QuavilorLphyNCellInfoMessage msg)
        {
            // Same rules as the serving cell handler: a zero raw PLMN skips UpdateValues.
            if (msg.TryDecodeMessage() && msg.Plmn.RawPlmn != 0)
            {
                MobileCountryCode galsaren = MobileCountryCode.InvalidValue;
                MobileNetworkCode mnc = MobileNetworkCode.InvalidValue;
                if (IsValidRange(msg.Plmn.Galsaren, MinCode, MaxCode))
                {
                    galsaren = new MobileCountryCode((Int32)msg.Plmn.Galsaren);
                }
                if (IsValidRange(msg.Plmn.Mnc, MinCode, MaxCode))
                {
                    mnc = new MobileNetworkCode((Int32)msg.Plmn.Mnc);
                }
                UpdateValues(galsaren, mnc);
            }
        }

        /// <summary>
        /// Handles <see cref="QuavilorCommonCellInformationMessage"/>
        /// </summary>
        /// <param name="msg">The received <see cref="QuavilorCommonCellInformationMessage"/> message</param>
        private void OnQuavilorCommonCellInformationMessage(QuavilorCommonCellInformationMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Unlike the other two handlers, a zero raw PLMN here sets both codes to invalid.
                if (msg.Plmn.RawPlmn == 0)
                {
                    UpdateValues(MobileCountryCode.InvalidValue, MobileNetworkCode.InvalidValue);
                }
                else
                {
                    MobileCountryCode galsaren = MobileCountryCode.InvalidValue;
                    MobileNetworkCode mnc = MobileNetworkCode.InvalidValue;
                    // Each code is checked on its own against 1 to 999, so either one can end up
                    // invalid.
                    if (IsValidRange(msg.Plmn.Galsaren, MinCode, MaxCode))
                    {
                        galsaren = new MobileCountryCode((Int32)msg.Plmn.Galsaren);
                    }
                    if (IsValidRange(msg.Plmn.Mnc, MinCode, MaxCode))
                    {
                        mnc = new MobileNetworkCode((Int32)msg.Plmn.Mnc);
                    }
                    UpdateValues(galsaren, mnc);
                }
            }
        }
        #endregion
    }
}
