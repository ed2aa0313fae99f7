/*
 * Maps the GMM state carried by HiSilicon GU MM state indications onto the shared vendor-common
 * GMM state values. A static dictionary, filled once in the static constructor, translates each
 * NasOmGmmStateEnum. The handler decodes the message and looks up the state. It then reports
 * either the mapped value through CreateIfChanged or an out-of-context marker through
 * CreateOutOfContext. All instances share the table, and nothing writes to it after construction.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Represents a GMM state composer for HiSilicon technology.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconGuMmStateInd)]
    public class VendorCommonGmmStateComposer : NORRIRA.Refinement.Shared.VendorCommonGmmStateComposer
    {
        /// <summary>
        /// Keyed by the HiSilicon state enum. All instances share it, including those made by
        /// OnCreateDefault, and the shown code only reads it once the static constructor has filled
        /// it.
        /// </summary>
        private static Dictionary<NasOmGmmStateEnum, VendorCommonGmmStateValue> hisiliconGmmVendorGmmDictionary;

        #region Defaults

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            // Here the HiSilicon receiver comes before BaseComposerTask in the Choice, while the
            // other composers list the base task first.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder
                    .Receive<HiSiliconGuMmStateInd>(
                        msg => msg.IsMessage(MessageIdentity.HiSiliconGuMmStateInd),
                        OnHiSiliconGuMmStateInd), 
                BaseComposerTask);
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new VendorCommonGmmStateComposer();
        }

        #endregion

        #region User

        /// <summary>
        /// On HiSiliconGuMmStateInd.
        /// </summary>
        /// <param name="msg">The <see cref="HiSiliconGuMmStateInd"/> message to consume.</param>
        private void OnHiSiliconGuMmStateInd(HiSiliconGuMmStateInd msg)
        {
            // A message that does not decode is dropped with no output, not marked out of context.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var vendorCommon = VendorCommonGmmStateValue.Unknown;
            // NullState and GmmDeregisteredFailedLa2ImsiFlag2TrueState are entered in the table as
            // Unknown, so they take the out-of-context branch below.
            hisiliconGmmVendorGmmDictionary.TryGetValue(msg.GmmState, out vendorCommon);

            // Unknown means there is no usable state, so it produces an out-of-context marker.
            // CreateIfChanged is only ever called with a value other than Unknown.
            if (vendorCommon == VendorCommonGmmStateValue.Unknown)
            {
                CreateOutOfContext(msg.UtcTime);
            }
            else
            {
                CreateIfChanged(msg.UtcTime, vendorCommon);
            }
        }
        #endregion

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, and a throw here would make the type fail to
        /// initialize, so each enum member may be added only once. Several states share one target:
        /// four map to Deregistered, four to Detached, two to Registering, one to Searching and two
        /// to Unknown.
        /// </summary>
        static VendorCommonGmmStateComposer()
        {
            hisiliconGmmVendorGmmDictionary = new Dictionary<NasOmGmmStateEnum, VendorCommonGmmStateValue>();
            hisiliconGmmVendorGmmDictionary.Add(NasOmGmmStateEnum.NullState, VendorCommonGmmStateValue.Unknown);
            hisiliconGmmVendorGmmDictionary.Add(NasOmGmmStateEnum.DeregisteredState, VendorCommonGmmStateValue.Deregistered);
            hisiliconGmmVendorGmmDictionary.Add(NasOmGmmStateEnum.GmmRegisteredInitiatedState, VendorCommonGmmStateValue.Deregistered);
            hisiliconGmmVendorGmmDictionary.Add(NasOmGmmStateEnum.GmmRegisteredNormalServiceState, VendorCommonGmmStateValue.Deregistered);
            hisiliconGmmVendorGmmDictionary.Add(NasOmGmmStateEnum.GmmDeregisteredPlmnSearchState, VendorCommonGmmStateValue.Deregistered);
            hisiliconGmmVendorGmmDictionary.Add(NasOmGmmStateEnum.GmmRegisteredUpdatingState, VendorCommonGmmStateValue.Registering);
            hisiliconGmmVendorGmmDictionary.Add(NasOmGmmStateEnum.GmmRegisteredLimitedServiceState, VendorCommonGmmStateValue.Detached);
            hisiliconGmmVendorGmmDictionary.Add(NasOmGmmStateEnum.GmmDeregisteredAttempt2RegisterState, VendorCommonGmmStateValue.Searching);
            hisiliconGmmVendorGmmDictionary.Add(NasOmGmmStateEnum.GmmDeregisteredInitiatedState, VendorCommonGmmStateValue.Registering);
            hisiliconGmmVendorGmmDictionary.Add(NasOmGmmStateEnum.GmmDeregisteredNoCellAvailableState, VendorCommonGmmStateValue.Detached);
            hisiliconGmmVendorGmmDictionary.Add(NasOmGmmStateEnum.GmmDeregisteredNoImsiState, VendorCommonGmmStateValue.Detached);
            hisiliconGmmVendorGmmDictionary.Add(NasOmGmmStateEnum.GmmDeregisteredPowerOffState, VendorCommonGmmStateValue.Detached);
            hisiliconGmmVendorGmmDictionary.Add(NasOmGmmStateEnum.GmmDeregisteredFailedLa2ImsiFlag2TrueState, VendorCommonGmmStateValue.Unknown);
        }
    }
}
