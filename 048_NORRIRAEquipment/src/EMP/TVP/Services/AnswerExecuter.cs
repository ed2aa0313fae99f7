/*
 * Runs a TVP answer session: Start builds a session from the context, the shared channel and the
 * synchronizer, runs it, and disposes it when it returns or throws.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;

using NORRIRA.Services;
using NORRIRA.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.EMP.TVP.Services
{
  public class AnswerExecuter : TvpServiceExecuterBase<AnswerSettingsParameters, SessionResult>, IAnswerExecuter
  {
    public override SessionResult Start(SessionContext<AnswerSettingsParameters> sessionContext)
    {
      using (AnswerExecuterSession answerExecuterSession = new AnswerExecuterSession(sessionContext, TvpChannel, Synchronizer))
      {
        return answerExecuterSession.Start(sessionContext);
      }
    }

    public override string ExecuterLabel
    {
      get
      {
        return "TVP";
      }
    }

    /// <summary>
    /// Passing ServiceIdentity.TvpAnswer ties this executer to the identity that CanStart asks the
    /// equipment monitor about.
    /// </summary>
    internal AnswerExecuter(Identity instanceIdentity, TVPChannel channel,
      Synchronizer synchronizer)
      : base(instanceIdentity, channel, synchronizer, ServiceIdentity.TvpAnswer)
    {
    }
  }
}
