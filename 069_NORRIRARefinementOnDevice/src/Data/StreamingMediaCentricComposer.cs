/*
 * Turns on-device YouTube start and end reports into streaming media items. A start report's
 * codecs go through two static tables, and its bit rates and frame size go to the inherited Create
 * methods. An end report, or a stop of the matching video service session, closes all six items
 * out of context. OnActivate offers the two message receivers and the service-information receiver
 * in one Choice alongside the base class's SharedComposerTask. The only state is
 * currentSessionIdentity, which a video service start sets and the matching stop clears.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.OnDevice.Event;
using NORRIRA.Refinement.Shared;
using ODYT = NORRIRA.Decoder.Messages.OnDeviceYouTube;

namespace NORRIRA.Refinement.OnDevice.Data
{
    [ComposerProducerIdentityAttribute((ProducerIdentity)ProducerIdentityConstant.OnDevice)]
    [ComposerDependencyAttribute((MessageIdentity)MessageIdConstant.OnDeviceYouTubeStartReport)]
    [ComposerDependencyAttribute((MessageIdentity)MessageIdConstant.OnDeviceYouTubeEndReport)]
    [ComposerDependencyAttribute((ServiceIdentity)ServiceIdentityConstant.VideoService)]
    public class StreamingMediaCentricComposer : Shared.StreamingMediaCentricComposer
    {
        /// <summary>
        /// Codec values missing from this table produce no audio codec item, but the start report's
        /// other items are still created.
        /// </summary>
        private static readonly Dictionary<ODYT.AudioCodec, AudioCodecType> OnDeviceAudioCodecToBusinessAudioCodec
            = new Dictionary<ODYT.AudioCodec, AudioCodecType>
            {
                { ODYT.AudioCodec.Aac, AudioCodecType.MpeG_4_AAC_LC_MovingPicturesExpertsGroup7Advanced__MpegOudio8OdLayer3 },
                { ODYT.AudioCodec.M4a, AudioCodecType.AacLowComplexityObjectAudioCodingLowComplexityProfile },
                { ODYT.AudioCodec.Ogg, AudioCodecType.AdvancedAudioCoding },
            };

        /// <summary>
        /// Several device values map to one business value, e.g. both H264Avc_Main and H264Avc_High
        /// give H264Advanced; unlisted values produce no video codec item.
        /// </summary>
        private static readonly Dictionary<ODYT.VideoCodec, VideoCodecType> OnDeviceVideoCodecToBusinessAudioCodec
            = new Dictionary<ODYT.VideoCodec, VideoCodecType>
            {
                { ODYT.VideoCodec.On2Vp6Flv, VideoCodecType.AdobeFlash },
                { ODYT.VideoCodec.H263H264Avc_Baseline, VideoCodecType.H264 },
                { ODYT.VideoCodec.H264Avc1_Baseline, VideoCodecType.H264 },
                { ODYT.VideoCodec.H264Avc_Main, VideoCodecType.H264Advanced },
                { ODYT.VideoCodec.H264Avc_High, VideoCodecType.H264Advanced },
                { ODYT.VideoCodec.H264Avc_Extended, VideoCodecType.H264Advanced },
                { ODYT.VideoCodec.H264Avc_Main3D, VideoCodecType.H264Advanced },
                { ODYT.VideoCodec.MpeG_4_SimpleProfileLevel0OneDataPerGroupOfVop, VideoCodecType.MpeG_4SimpleProfile },
                { ODYT.VideoCodec.MpeG_4_AdvancedSimpleProfile, VideoCodecType.MpeG_4SimpleProfile },
                { ODYT.VideoCodec.WindowsMediaHdMainUnknown, VideoCodecType.WindowsMediaVideo_9 },
            };

        #region local fields
        /// <summary>
        /// Session of the running video service; it is reset to 0 on the matching stop, which is
        /// also its value before any start.
        /// </summary>
        int currentSessionIdentity;
        #endregion local fields

        protected override IComposerTask OnActivate()
        {
            // Each Receive checks the message identity as well as the type; SharedComposerTask
            // stays in the Choice so the base class's own handling remains active.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ODYT.OnDeviceYouTubeStartReport>(msg => msg.IsMessage(MessageIdConstant.OnDeviceYouTubeStartReport), OnOnDeviceYouTubeStartReport),
                ComposerTaskBuilder.Receive<ODYT.OnDeviceYouTubeEndReport>(msg => msg.IsMessage(MessageIdConstant.OnDeviceYouTubeEndReport), OnOnDeviceYouTubeEndReport),
                ComposerTaskBuilder.Receive<Domain.ServiceModel.ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
                SharedComposerTask);
        }

        /// <summary>
        /// Returns this derived type so a new composer keeps these handlers and starts with
        /// currentSessionIdentity at 0.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new StreamingMediaCentricComposer();
        }

        private void OnServiceInformation(Domain.ServiceModel.ServiceInformation si)
        {
            // Service information for any other service is ignored, as are actions other than
            // Start and Stop.
            if ((int)si.Identity == ServiceIdentityConstant.VideoService)
            {
                if (si.Action == Domain.ServiceModel.ServiceAction.Start)
                {
                    OnServiceStart(si);
                }
                else if (si.Action == Domain.ServiceModel.ServiceAction.Stop)
                {
                    OnServiceStop(si);
                }
            }
        }

        private void OnServiceStart(Domain.ServiceModel.ServiceInformation si)
        {
            // A later start overwrites the tracked session without closing the earlier one.
            currentSessionIdentity = si.SessionIdentity;
        }

        private void OnServiceStop(Domain.ServiceModel.ServiceInformation si)
        {
            // Only a stop for the tracked session closes the items, and the field is cleared first
            // so a repeated stop no longer matches; a stop carrying session 0 still matches while
            // nothing is tracked.
            if (si.SessionIdentity == currentSessionIdentity)
            {
                currentSessionIdentity = 0;
                CreateAllOutOfContext(si.UtcTime);
            }
        }

        private void OnOnDeviceYouTubeStartReport(ODYT.OnDeviceYouTubeStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                AudioCodecType audioCodec;
                if (OnDeviceAudioCodecToBusinessAudioCodec.TryGetValue(msg.AudioCodec, out audioCodec))
                {
                    CreateStreamingAudioCodecTypeIfChanged(msg.UtcTime, audioCodec);
                }

                VideoCodecType videoCodec;
                if (OnDeviceVideoCodecToBusinessAudioCodec.TryGetValue(msg.VideoCodec, out videoCodec))
                {
                    CreateStreamingVideoCodecTypeIfChanged(msg.UtcTime, videoCodec);
                }

                // Bit rates are passed on every start report, while codecs and frame size go
                // through IfChanged variants; rates are read as kilobits per second, so an
                // AudioCodecRate of 128 becomes 128 kbps.
                CreateStreamingAudioBitRate(msg.UtcTime, new Rate(msg.AudioCodecRate, Unit.KilobitsPerSecond));
                CreateStreamingVideoBitRate(msg.UtcTime, new Rate(msg.VideoCodecRate, Unit.KilobitsPerSecond));
                CreateStreamingFrameWidthIfChanged(msg.UtcTime, (int)msg.VideoResolutionX);
                CreateStreamingFrameHeightIfChanged(msg.UtcTime, (int)msg.VideoResolutionY);
            }
        }

        private void OnOnDeviceYouTubeEndReport(ODYT.OnDeviceYouTubeEndReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // An end report leaves currentSessionIdentity unchanged, so a later matching
                // service stop calls CreateAllOutOfContext again.
                CreateAllOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Ends all six streaming items at the given time, in a fixed order; both the end report
        /// and the service stop use it.
        /// </summary>
        private void CreateAllOutOfContext(UtcTime utcTime)
        {
            CreateStreamingAudioCodecTypeOutOfContext(utcTime);
            CreateStreamingVideoCodecTypeOutOfContext(utcTime);
            CreateStreamingAudioBitRateOutOfContext(utcTime);
            CreateStreamingVideoBitRateOutOfContext(utcTime);
            CreateStreamingFrameWidthOutOfContext(utcTime);
            CreateStreamingFrameHeightOutOfContext(utcTime);
        }
    }
}
