/*
 * Builds a C#-style display name for a type, as used by the evaluator's ToString. For generic
 * types it drops the backtick arity suffix from the CLR name and appends the generic arguments in
 * angle brackets, formatting each argument by recursion.
 */
using System;
using System.Text;

namespace NORRIRA.DataReduction.HiSilicon
{
    /// <summary>
    /// Implements useful methods.
    /// </summary>
    internal static class Utility
    {
        /// <summary>
        /// Gets the C# style name of the specified type.
        /// </summary>
        /// <param name="type">Type.</param>
        /// <returns>Name.</returns>
        public static string GetTypeName(Type type)
        {
            string name = type.Name;
            if (type.IsGenericType)
            {
                StringBuilder builder = new StringBuilder();
                int pos = name.IndexOf("`", StringComparison.Ordinal);
                // Dictionary`2 over String and Int32 becomes Dictionary<String, Int32>; the names
                // stay CLR names, not C# keywords.
                builder.Append(pos > 0 ? name.Remove(pos) : name);

                builder.Append("<");
                Type[] args = type.GetGenericArguments();
                if (args.Length >= 1)
                {
                    builder.Append(GetTypeName(args[0]));
                }

                for (int i = 1; i < args.Length; i++)
                {
                    builder.Append(", ");
                    builder.Append(GetTypeName(args[i]));
                }

                builder.Append(">");
                return builder.ToString();
            }

            return name;
        }
    }
}
