namespace NORRIRA.ServiceControl.Runtime
{
    // Stood nowhere: names of service settings sets that service control treats specially. The activities' VoIP answer
    // step does not compensate (hang up) when its settings set is the ECS 168 one.
    public static class ServiceSettingsSetNames
    {
        public const string Ecs168 = "Ecs168";
    }
}
