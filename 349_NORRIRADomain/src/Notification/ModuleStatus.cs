using System;

namespace NORRIRA.Domain.Notification
{
    /// <summary>
    /// Information about the passed in module. It will be filled in within whitelist module notification
    /// (initialized/failed to initialize)
    /// whitelist data process notification (download/verification success or failure)
    /// blacklist notification (load/unload success or failure)
    ///
    /// Source - Define where does the result come from (See the BLLoader.Source)
    /// Result - Define the result type (Succeeded or Failed)
    /// ModuleName - Define the module name
    /// </summary>
    public sealed class ModuleStatus
    {
        private String moduleName;
        private int source;
        private int result;

        public String ModuleName
        {
            get { return moduleName; }
            private set { moduleName = value; }
        }

        public int Source
        {
            get { return source; }
            private set { source = value; }
        }

        public int Result
        {
            get { return result; }
            private set { result = value; }
        }

        internal ModuleStatus(String moduleName = "", int source = default(int), int result = default(int))
        {
            ModuleName = moduleName ?? string.Empty;
            Source = source;
            Result = result;
        }
    }
}
