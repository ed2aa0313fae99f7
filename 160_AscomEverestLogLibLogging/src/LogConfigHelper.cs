namespace Ascom.Everest.LogLib.Logging
{
	public static class LogConfigHelper
    {
        /// <summary>
        /// Set the logging level of a logger. If level is not a public static field of Level, use Level.All.
        /// </summary>
        /// <param name="logger">logger</param>
        /// <param name="level">logging level</param>
        public static void SetLogLevel(Logger logger, string level)
        {
            // A null logger is ignored without error.
            if(logger == null)
            {
                return;
            }
            System.Reflection.FieldInfo[] fieldInfos = typeof(Level).GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            // Matching is exact and case-sensitive against the names of Level's public static
            // fields, so "debug", an unknown name or null all fall back to Level.All.
            System.Reflection.FieldInfo fieldInfo = System.Array.Find
            (fieldInfos, delegate (System.Reflection.FieldInfo info)
            {
                return info.Name == level;
            });
            logger.Level = fieldInfo != null ? (Level)fieldInfo.GetValue(null) : Level.All;
        }
    }
}
