namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Globalization;

    // Readers of the part's hidden strings (the obfuscator's string tables), which stand nowhere. They decode nothing:
    // each hands back what names its string, as it stands.

    /// <summary>Pass-through: the hidden string read by number is its number.</summary>
    internal sealed class StringLookup
    {
        internal static string GetString(int id, ModuleHandle module)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The handle of the module whose string table <see cref="StringLookup"/> reads.</summary>
    internal static class Module<T>
    {
        internal static ModuleHandle Handle
        {
            get { return typeof(T).Module.ModuleHandle; }
        }
    }

    /// <summary>Pass-through: each hidden string read by a getter of its own is the getter's name.</summary>
    internal static class D3400
    {
        internal static string D3401()
        {
            return "D3401";
        }

        internal static string D3412()
        {
            return "D3412";
        }

        internal static string D3413()
        {
            return "D3413";
        }

        internal static string D3415()
        {
            return "D3415";
        }
    }
}
