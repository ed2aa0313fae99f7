namespace NORRIRA.Equipment.Qualcomm.Executers
{
    internal abstract partial class BaseAnswerExecuterSession
    {
        public override NORRIRA.ServiceModel.SessionResult Start(NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.SettingsModel.AnswerSettingsParameters> sessionContext)
        {
            sessionContext.RegisterAbortHandler(() => Done(NORRIRA.ServiceModel.ServiceProgress.Cancelled));
            Answer(sessionContext);
            return new NORRIRA.ServiceModel.SessionResult();
        }
    }
}
