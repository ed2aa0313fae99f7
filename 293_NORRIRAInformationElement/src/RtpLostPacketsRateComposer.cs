/*
 * Lets derived composers emit audio and video RTP lost-packets-rate elements, remembering the last
 * element sent of each kind. An out-of-context element is sent only when the element sent before
 * it reports InContext. Audio and video keep their state apart, so one never affects the other.
 */
namespace NORRIRA.InformationElement
{
  using NORRIRA.IdentityRepository;
  using NORRIRA.Refinement.Composer;

  [ComposesInformationElement(InformationElementIdentity.RtpLostPacketsRateAudio)]
  [ComposesInformationElement(InformationElementIdentity.RtpLostPacketsRateVideo)]
  public abstract class RtpLostPacketsRateComposer : Composer
  {
    protected void CreateRtpLostPacketsRateAudio(DataModel.UtcTime utcTime, Refinement.Utility.PercentageValue value)
    {
      // Stored before sending so that a later out-of-context call sees this element.
      LatestRtpLostPacketsRateAudio = new RtpLostPacketsRateAudio(utcTime, ProviderInstanceIdentity, value);
      Send(LatestRtpLostPacketsRateAudio);
    }

    /// <summary>
    /// Does nothing before the first audio element or when the latest one is not in context.
    /// Otherwise it replaces the latest with an element that has no value and sends that.
    /// </summary>
    protected void CreateRtpLostPacketsRateAudioOutOfContext(DataModel.UtcTime utcTime)
    {
      if (LatestRtpLostPacketsRateAudio != null && LatestRtpLostPacketsRateAudio.InContext)
      {
        LatestRtpLostPacketsRateAudio = new RtpLostPacketsRateAudio(utcTime, ProviderInstanceIdentity);
        Send(LatestRtpLostPacketsRateAudio);
      }
    }

    /// <summary>
    /// Null until the first audio call; only the audio methods above change it.
    /// </summary>
    protected RtpLostPacketsRateAudio LatestRtpLostPacketsRateAudio { get; private set; }

    protected void CreateRtpLostPacketsRateVideo(DataModel.UtcTime utcTime, Refinement.Utility.PercentageValue value)
    {
      LatestRtpLostPacketsRateVideo = new RtpLostPacketsRateVideo(utcTime, ProviderInstanceIdentity, value);
      Send(LatestRtpLostPacketsRateVideo);
    }

    /// <summary>
    /// Follows the same rule as the audio variant but checks only the video element.
    /// </summary>
    protected void CreateRtpLostPacketsRateVideoOutOfContext(DataModel.UtcTime utcTime)
    {
      if (LatestRtpLostPacketsRateVideo != null && LatestRtpLostPacketsRateVideo.InContext)
      {
        LatestRtpLostPacketsRateVideo = new RtpLostPacketsRateVideo(utcTime, ProviderInstanceIdentity);
        Send(LatestRtpLostPacketsRateVideo);
      }
    }

    protected RtpLostPacketsRateVideo LatestRtpLostPacketsRateVideo { get; private set; }
  }
}
