/*
 * Maps HiSilicon CPDCP configuration requests to a Tdscdma PDCP header compression type in the
 * shared base composer. OnActivate routes the request message to its handler ahead of the base
 * task. The handler decodes the message and reads the RFC type flag of the first header
 * compression entry. It reports Compressed or NotCompressed through CreateIfChanged, and calls
 * CreateOutOfContext when no entries exist.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Creator of TdscdmaPdcpCompressAlgorithm from HiSilicon messages
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerCpdcpConfigReqInformation)]
    [ComposerProducerIdentity(ProducerIdentity.Norrira)]
    public class TdscdmaPdcpCompressAlgorithmComposer : NORRIRA.Refinement.Shared.TdscdmaPdcpCompressAlgorithmComposer
    {
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code")]
        /// <summary>
        /// Main composer task
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // The one message handler comes first, then base.BaseComposerTask for inherited
            // behaviour.
            return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<HiSiliconInterlayerCpdcpConfigReqInformation>(
                            msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerCpdcpConfigReqInformation), OnHiSiliconInterlayerCpdcpConfigReqInformation),
                            	base.BaseComposerTask);
        }

        /// <summary>
        /// Called to construct a TdscdmaPdcpCompressAlgorithmComposer
        /// </summary>
        /// <returns></returns>
        protected override IComposer OnCreateDefault()
        {
        	// Returns this HiSilicon subclass so new instances keep the request handler.
        	return new TdscdmaPdcpCompressAlgorithmComposer();
        }

        /// <summary>
        /// Handle a message
        /// </summary>
        /// <param name="msg"></param>
        private void OnHiSiliconInterlayerCpdcpConfigReqInformation(HiSiliconInterlayerCpdcpConfigReqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A null or empty header compression list leads to CreateOutOfContext. Only entry
                // 0 is examined, so later entries never affect the result.
                if (msg.cpdcpConfigReq.pdcpInfo.T_HeaderCompressionInfo != null && msg.cpdcpConfigReq.pdcpInfo.T_HeaderCompressionInfo.Count > 0)
                {
                    rfcTypeFlag enumeration = msg.cpdcpConfigReq.pdcpInfo.T_HeaderCompressionInfo[0].algorithmSpecificInfo.rfcTypeFlag;
                    // RFC_2507 maps to Compressed and RFC_1144 maps to NotCompressed. Any other
                    // flag value matches no case, and nothing is created for that message.
                    switch (enumeration)
                    {
                        case rfcTypeFlag.RFC_2507:
                            base.CreateIfChanged(msg.UtcTime, RfcCompressType.Compressed);
                            break;

                        case rfcTypeFlag.RFC_1144:
                            base.CreateIfChanged(msg.UtcTime, RfcCompressType.NotCompressed);
                            break;
                    }
                }
                else
                    base.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
