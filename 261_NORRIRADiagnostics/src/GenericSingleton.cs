/*
 * Lazily creates one shared instance per diagnostics type T, holding a lock on typeof(T) so
 * concurrent GetInstance calls for the same T all receive the same object.
 */
namespace NORRIRA.Diagnostics
{
    class GenericSingleton<T> where T : IDiagnostics, new()
    {
        private static T _instance;

        public static T GetInstance()
        {
            lock (typeof(T))
            {
                if (Instance == null)
                {
                    Instance = new T();
                }
                return Instance;
            }
        }

        #region private things 
        private GenericSingleton()
        {
        }

        private static T Instance
        {
            get
            {
                return _instance;
            }
            set
            {
                _instance = value;
            }
        }

        #endregion private things

    }
}
