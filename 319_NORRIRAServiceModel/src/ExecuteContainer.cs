/*
 * Pairs the session context and service session of one settings type in a single holder.
 */
namespace NORRIRA.ServiceModel
{
    internal class ExecuteContainer <TSettingsSet> where TSettingsSet : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
  {
    public SessionContext<TSettingsSet> SessionContext { get; set; }
    public ServiceSession<TSettingsSet> ServiceSession { get; set; }
  }
}
