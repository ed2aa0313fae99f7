using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
  #region Composer

  /// <summary>
  /// Composer of <see cref="RtpJitterAudio"/> and <see cref="RtpJitterVideo"/>
  /// </summary>
  [ComposesInformationElement(InformationElementIdentity.RtpJitterAudio)]
  [ComposesInformationElement(InformationElementIdentity.RtpJitterVideo)]
  public abstract class RtpJitterComposer : Composer
  {
    /// <summary>
    /// Gets or sets the RTP jitter audio.
    /// </summary>
    /// <value>
    /// The RTP jitter audio.
    /// </value>
    protected RtpJitterAudio LatestRtpJitterAudio { get; private set; }

    /// <summary>
    /// Gets or sets the RTP jitter video.
    /// </summary>
    /// <value>
    /// The RTP jitter video.
    /// </value>
    protected RtpJitterVideo LatestRtpJitterVideo { get; private set; }

    #region Protected methods

    /// <summary>
    /// Creates an RTP jitter audio value.
    /// </summary>
    /// <param name="utcTime">The utc time.</param>
    /// <param name="value">The value.</param>
    protected void CreateRtpJitterAudio(UtcTime utcTime, Duration value)
    {
      LatestRtpJitterAudio = new RtpJitterAudio(utcTime, ProviderInstanceIdentity, value);
      Send(LatestRtpJitterAudio);
    }

    /// <summary>
    /// Creates an RTP jitter audio value outside of context.
    /// </summary>
    /// <param name="utcTime">The utc time.</param>
    protected void CreateRtpJitterAudioOutOfContext(UtcTime utcTime)
    {
      if ((LatestRtpJitterAudio != null) && LatestRtpJitterAudio.InContext)
      {
        LatestRtpJitterAudio = new RtpJitterAudio(utcTime, ProviderInstanceIdentity);
        Send(LatestRtpJitterAudio);
      }
    }

    /// <summary>
    /// Creates an RTP jitter video value.
    /// </summary>
    /// <param name="utcTime">The utc time.</param>
    /// <param name="value">The value.</param>
    protected void CreateRtpJitterVideo(UtcTime utcTime, Duration value)
    {
      LatestRtpJitterVideo = new RtpJitterVideo(utcTime, ProviderInstanceIdentity, value);
      Send(LatestRtpJitterVideo);
    }

    /// <summary>
    /// Creates an RTP jitter video value outside of context.
    /// </summary>
    /// <param name="utcTime">The utc time.</param>
    protected void CreateRtpJitterVideoOutOfContext(UtcTime utcTime)
    {
      if ((LatestRtpJitterVideo != null) && LatestRtpJitterVideo.InContext)
      {
        LatestRtpJitterVideo = new RtpJitterVideo(utcTime, ProviderInstanceIdentity);
        Send(LatestRtpJitterVideo);
      }
    }

    #endregion
  }

  #endregion
}
