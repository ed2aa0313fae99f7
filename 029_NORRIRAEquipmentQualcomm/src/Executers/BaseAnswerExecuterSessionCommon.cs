namespace NORRIRA.Equipment.Qualcomm.Executers
{
    internal abstract partial class BaseAnswerExecuterSession
    {
        /// <summary>The wait before an incoming call is answered where the executer gives none (a guess: 1 s).</summary>
        protected static readonly System.TimeSpan DefaultAnswerDelay = System.TimeSpan.FromSeconds(1);

        public override NORRIRA.ServiceModel.SessionResult Start(NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.SettingsModel.AnswerSettingsParameters> sessionContext)
        {
            sessionContext.RegisterAbortHandler(() => Done(NORRIRA.ServiceModel.ServiceProgress.Cancelled));
            Answer(sessionContext);
            return new NORRIRA.ServiceModel.SessionResult();
        }
    }
}
