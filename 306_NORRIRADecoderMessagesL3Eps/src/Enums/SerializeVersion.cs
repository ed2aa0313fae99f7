/*
 * Holds the single shared Version 1.0 that the generated frames compare against when they read and
 * write their serialized form.
 */
namespace NORRIRA.Decoder.Messages.L3Eps.Enums
{
    using System;


    /// <summary>
    /// The versions used when serializing generated frames.
    /// </summary>
    [Serializable]
    internal class SerializeVersion
    {
        private static System.Version version10 = new System.Version(1, 0);

        internal static System.Version Version_1_0
        {
            get
            {
                return SerializeVersion.version10;
            }
        }
    }
}
