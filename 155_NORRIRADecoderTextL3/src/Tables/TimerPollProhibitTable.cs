namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// Provides a lookup service for digital values to string representation. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TimerPollProhibitTable
    {
        /// <summary>
        /// Provides a lookup service for digital values to string representation.
        /// </summary>
        /// <param name="key">Key to lookup the string representation for.</param>
        /// <returns>String representation of the value.  If a digital value has no 
        /// defined string representation the enumeration name is returned, or
        /// "Undefined value" if the enumeration value is not defined.</returns>
        public static string Lookup(TimerPollProhibit key)
        {
            // Attempt to lookup string representation in table.
            string val = String.Empty;
            if (!table.TryGetValue(key, out val))
            {
                // The value was undefined in the table.  Use the enumeration string
                // value if the enumeration value is valid.  If the digital value is
                // undefined then return "Undefined value".
                if (Enum.IsDefined(typeof(TimerPollProhibit), key))
                {
                    val = Enum.GetName(typeof(TimerPollProhibit), key);
                }
                else
                {
                    val = "Undefined value";
                }
            }

            return val;
        }

        private static Dictionary<TimerPollProhibit, string> table =
            new Dictionary<TimerPollProhibit, string>()
        {
            { TimerPollProhibit.tpp10, "tpp10" },
            { TimerPollProhibit.tpp20, "tpp20" },
            { TimerPollProhibit.tpp30, "tpp30" },
            { TimerPollProhibit.tpp40, "tpp40" },
            { TimerPollProhibit.tpp50, "tpp50" },
            { TimerPollProhibit.tpp60, "tpp60" },
            { TimerPollProhibit.tpp70, "tpp70" },
            { TimerPollProhibit.tpp80, "tpp80" },
            { TimerPollProhibit.tpp90, "tpp90" },
            { TimerPollProhibit.tpp100, "tpp100" },
            { TimerPollProhibit.tpp110, "tpp110" },
            { TimerPollProhibit.tpp120, "tpp120" },
            { TimerPollProhibit.tpp130, "tpp130" },
            { TimerPollProhibit.tpp140, "tpp140" },
            { TimerPollProhibit.tpp150, "tpp150" },
            { TimerPollProhibit.tpp160, "tpp160" },
            { TimerPollProhibit.tpp170, "tpp170" },
            { TimerPollProhibit.tpp180, "tpp180" },
            { TimerPollProhibit.tpp190, "tpp190" },
            { TimerPollProhibit.tpp200, "tpp200" },
            { TimerPollProhibit.tpp210, "tpp210" },
            { TimerPollProhibit.tpp220, "tpp220" },
            { TimerPollProhibit.tpp230, "tpp230" },
            { TimerPollProhibit.tpp240, "tpp240" },
            { TimerPollProhibit.tpp250, "tpp250" },
            { TimerPollProhibit.tpp260, "tpp260" },
            { TimerPollProhibit.tpp270, "tpp270" },
            { TimerPollProhibit.tpp280, "tpp280" },
            { TimerPollProhibit.tpp290, "tpp290" },
            { TimerPollProhibit.tpp300, "tpp300" },
            { TimerPollProhibit.tpp310, "tpp310" },
            { TimerPollProhibit.tpp320, "tpp320" },
            { TimerPollProhibit.tpp330, "tpp330" },
            { TimerPollProhibit.tpp340, "tpp340" },
            { TimerPollProhibit.tpp350, "tpp350" },
            { TimerPollProhibit.tpp360, "tpp360" },
            { TimerPollProhibit.tpp370, "tpp370" },
            { TimerPollProhibit.tpp380, "tpp380" },
            { TimerPollProhibit.tpp390, "tpp390" },
            { TimerPollProhibit.tpp400, "tpp400" },
            { TimerPollProhibit.tpp410, "tpp410" },
            { TimerPollProhibit.tpp420, "tpp420" },
            { TimerPollProhibit.tpp430, "tpp430" },
            { TimerPollProhibit.tpp440, "tpp440" },
            { TimerPollProhibit.tpp450, "tpp450" },
            { TimerPollProhibit.tpp460, "tpp460" },
            { TimerPollProhibit.tpp470, "tpp470" },
            { TimerPollProhibit.tpp480, "tpp480" },
            { TimerPollProhibit.tpp490, "tpp490" },
            { TimerPollProhibit.tpp500, "tpp500" },
            { TimerPollProhibit.tpp510, "tpp510" },
            { TimerPollProhibit.tpp520, "tpp520" },
            { TimerPollProhibit.tpp530, "tpp530" },
            { TimerPollProhibit.tpp540, "tpp540" },
            { TimerPollProhibit.tpp550, "tpp550" },
            { TimerPollProhibit.tpp600, "tpp600" },
            { TimerPollProhibit.tpp650, "tpp650" },
            { TimerPollProhibit.tpp700, "tpp700" },
            { TimerPollProhibit.tpp750, "tpp750" },
            { TimerPollProhibit.tpp800, "tpp800" },
            { TimerPollProhibit.tpp850, "tpp850" },
            { TimerPollProhibit.tpp900, "tpp900" },
            { TimerPollProhibit.tpp950, "tpp950" },
            { TimerPollProhibit.tpp1000, "tpp1000" }
        };
    }
}
