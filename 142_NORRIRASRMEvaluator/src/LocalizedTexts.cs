/*
 * Exposes two resource strings as static read-only properties, so the public constructor is never
 * needed to read them.
 */
namespace NORRIRA.SRMEvaluator
{
    internal sealed class LocalizedTexts
    {
        internal static string LocalizedTextOne
        {
            get
            {
                return Resources.e_15_;
            }
        }
        internal static string LocalizedTextTwo
        {
            get
            {
                return Resources.e_08_;
            }
        }
        public LocalizedTexts()
        {
        }
    }
}
