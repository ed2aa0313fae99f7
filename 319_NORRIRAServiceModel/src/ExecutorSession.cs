namespace NORRIRA.ServiceModel
{
    /// <summary>
    /// The session of an executor that runs the given settings and gives the given result, under the name the VoIP
    /// services (176) give it (written from that name; it stood nowhere, and nothing calls a member of it).
    /// </summary>
    public abstract class ExecutorSession<TSettings, TResult>
        where TResult : SessionResult
    {
    }
}
