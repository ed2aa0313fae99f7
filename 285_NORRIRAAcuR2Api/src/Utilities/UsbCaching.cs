/*
 * Saves lists of T as DataContractSerializer XML files in a NORRIRA folder under the temp
 * directory and reads them back, but only when UseCache is set in the configuration section.
 * Because the class is static and generic, each closed type such as UsbCaching<int> gets its own
 * lock and its own copy of the configuration, loaded once by the static constructor. Reads and
 * writes for one T run one at a time, but different T share no lock.
 */
namespace NORRIRA.AcuR2Api.Utilities
{
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;

    using NORRIRA.AcuR2Api.Configuration;
    using NORRIRA.Core.Trace;

    internal static class UsbCaching<T>
    {
        #region Private attributes

        private static object sync;

        private static AcuR2ApiConfigurationSection ConfigurationSection;

        #endregion

        #region ctor

        /// <summary>
        /// Initializes the <see cref="UsbCaching{T}"/> class.
        /// </summary>
        static UsbCaching()
        {
            sync = new object();

            UsbCaching<T>.ConfigurationSection = AcuR2ApiConfigurationSection.CreateConfigurationSection();
        }

        #endregion

        /// <summary>
        /// Reads the cache object.
        /// </summary>
        /// <param name="filename">The filename.</param>
        internal static List<T> ReadCacheObject(string filename)
        {
            // Returns null both when caching is off and when the file is absent, so callers cannot
            // tell the two cases apart.
            if (ConfigurationSection.UseCache)
            {
                lock (sync)
                {
                    // For example, filename "abc" becomes the temp path followed by
                    // NORRIRA\abc.cache. GetTempPath ends with a separator, so no extra one is
                    // needed.
                    var file = Path.GetTempPath() + "NORRIRA\\" + filename + ".cache";
                    Tracer.Write(TraceCategory.Utilities, TraceEventType.Catch, "Cache {0}", file);
                    if (File.Exists(file))
                    {
                        Tracer.Write(TraceCategory.Utilities, TraceEventType.Catch, "Cache {0} exists.");
                        ////Read the last written file into memory. 
                        List<T> cache;
                        using (var stream = File.Open(file, FileMode.Open))
                        {
                            var serializer = new DataContractSerializer(typeof(List<T>));
                            cache = (List<T>)serializer.ReadObject(stream);
                        }

                        return cache;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Writes the cache object.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="cache">The device config.</param>
        internal static void WriteCacheObject(string filename, List<T> cache)
        {
            if (ConfigurationSection.UseCache)
            {
                lock (sync)
                {
                    var file = Path.GetTempPath() + "NORRIRA\\" + filename + ".cache";
                    Tracer.Write(TraceCategory.Utilities, TraceEventType.Catch, "Write {0}", file);
                    // FileMode.Create replaces any earlier cache. The NORRIRA folder is not
                    // created here, so File.Open throws if it does not already exist.
                    using (var stream = File.Open(file, FileMode.Create))
                    {
                        var serializer = new DataContractSerializer(typeof(List<T>));
                        serializer.WriteObject(stream, cache);
                    }
                }
            }
        }
    }
}
