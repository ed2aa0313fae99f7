using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.HiSilicon.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.HiSilicon.Services
{
    // Inside NORRIRA.* the namespace NORRIRA.Resources (303) would hide the imported Properties.Resources.
    using Resources = NORRIRA.Equipment.HiSilicon.Properties.Resources;

  /// <summary>
  /// The AnswerExecuter class implements the answer service (is only an executer)
  /// A new AnswerExecuter instance should always be created when a Service is needed.
  /// </summary>
  public class AnswerExecuter : HiSiliconServiceExecuterBase<AnswerSettingsParameters, SessionResult>, IAnswerExecuter
  {
    /// <summary>
    /// Starts a new instance of an IServiceExecuterSession to perform the service with the specified settings.
    /// </summary>
    /// <param name="sessionContext">The context to use for the the started session.</param>
    public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
    {
      using (AnswerExecuterSession session = new AnswerExecuterSession(sessionContext, HisiliconChannel, Synchronizer))
      {
        return session.Start(sessionContext);
      }
    }

    #region Property Methods

    /// <summary>
    /// Gets Label
    /// </summary>
    public override string ExecuterLabel
    {
      get { return Resources.AnswerExecuter_GEN_001; }
    } 

    #endregion Property Methods

    #region Constructors

    /// <summary>
    /// AnswerExecuter constructor
    /// </summary>
    /// <param name="instanceIdentity">Instance identity for this service session.</param>
    /// <param name="channel">The MS channel to use for HiSilicon mobile.</param>
    /// <param name="synchronizer">Synchronization object.</param>
    internal AnswerExecuter(
      Identity instanceIdentity,
      HiSiliconChannel channel,
      Synchronizer synchronizer)
      : base(
        instanceIdentity,
        channel,
        synchronizer,
        ServiceIdentity.Answer)
    { 
    }

    #endregion Constructors        
  }
}
