using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

    namespace NORRIRA.Decoder.Text.BraneNia.Tables {
        
        /// <summary>
        /// Defines a set of named constants for different tvpResponseTimeoutType value.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class TvpResponseTimeoutTypeTable {
            /// <summary>
            /// Gets the textual value of a enumerator constant associated
            /// with the specified Id.
            /// </summary>
            /// <param name="key">The id representing the requested value.</param>
            /// <returns>A String containing the textual value associated
            /// whith the specified Id. If Id is not found, a default text is returned.</returns>
            public static string Lookup(UInt32 key) {
                String value = string.Empty;
                if (table.TryGetValue(key, out value) == false) {
                    value = "???";
                }
    
                return value;
            }
            
            /// <summary>
            /// Storage container for text description ot the different values (Static enums).
            /// </summary>
            private static Dictionary<UInt32, string> table;
            
            /// <summary>
            /// Initializes static members of the <see cref='TvpResponseTimeoutType'/> class. 
            /// </summary>
            static TvpResponseTimeoutTypeTable() {
                table = new Dictionary<UInt32, String>() {
                    { 0, __Loc._general_false_ },
                    { 1, __Loc._general_true_ }
                };
            }
        }
    }
