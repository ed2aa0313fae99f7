/*
 * Builds the text key that joins a source and target radio technology, with each technology's name
 * stripped of dashes and the two names separated by "#".
 */
using System.Globalization;
using System.Text;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Utility.Event
{
    internal static class InterSystemEventTextHelper
    {
        /// <summary>
        /// For example, if the names were "AB-C" and "D", the result would be "ABC#D";
        /// InvariantCulture keeps the output the same under any current culture.
        /// </summary>
        internal static string GetCombinedTechnologyNames(RadioTechnology sourceSystem, RadioTechnology targetSystem)
        {
            string sourceTechnologyName = LookupTechnologyNameAndRemoveAnyDash(sourceSystem);
            string targetTechnologyName = LookupTechnologyNameAndRemoveAnyDash(targetSystem);

            return string.Format(CultureInfo.InvariantCulture, "{0}#{1}", sourceTechnologyName, targetTechnologyName);
        }

        private static string LookupTechnologyNameAndRemoveAnyDash(RadioTechnology technology)
        {
            string name = technology.Name();
            if (name.Contains("-"))
            {
                // Splitting on every dash and appending the pieces back together removes every
                // dash; consecutive dashes just yield empty pieces that add nothing.
                string[] items = name.Split('-');
                StringBuilder builder = new StringBuilder();
                foreach(var item in items)
                {
                    builder.Append(item);
                }

                name = builder.ToString();
            }

            return name;
        }
    }
}
