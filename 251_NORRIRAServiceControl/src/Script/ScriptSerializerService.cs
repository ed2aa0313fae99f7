namespace NORRIRA.ServiceControl.Script
{
    /// <summary>
    /// Factory for IScriptSerializer. In most cases objects implementing this interface are created
    /// using an the Unity Depedency Injection. Since it's the lowest level in between several libraries it's difficult to
    /// use the ClientServiceLocator to gain an instance. Instead this is used to get an instance.
    /// </summary>
    internal sealed class ScriptSerializerService
    {
        private static readonly ScriptSerializerService OneAndOnlyInstance;

        static ScriptSerializerService()
        {
            OneAndOnlyInstance = new ScriptSerializerService();
        }

        public static ScriptSerializerService Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        public IScriptSerializer ScriptSerializer { get; private set; }

        /// <summary>
        /// Only the dependency injector should register itself. Hence internal function.
        /// </summary>
        internal void RegisterSerializer(IScriptSerializer serializer)
        {
            ScriptSerializer = serializer;
        }

        private ScriptSerializerService()
        {
        }
    }
}
