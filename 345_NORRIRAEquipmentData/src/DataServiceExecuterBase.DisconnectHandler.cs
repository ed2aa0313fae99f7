using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data
{
    public abstract partial class DataServiceExecuterBase<TSettings, TResult>
    {
        // The constructor of the handler that reports a lost connection to the running session (written from
        // DataServiceExecuterBase.ExecuteWithAddresses, its caller).
        partial class DisconnectHandler
        {
            public DisconnectHandler(DataServiceExecuterBase<TSettings, TResult> parent, SessionContext<TSettings> context)
            {
                this.parent = parent;
                this.context = context;
            }
        }
    }
}
