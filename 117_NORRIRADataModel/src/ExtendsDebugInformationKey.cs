/*
 * Maps DebugInformationKey values to fixed name and short-description strings through a static
 * table built once at type initialization. The Name and ShortDescription extension methods look a
 * key up in that table and return an empty string instead of failing when the key is absent. Every
 * short description in the table is currently string.Empty, so ShortDescription returns an empty
 * string for every key until the table is filled in.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Extends the <see cref="DebugInformationKey"/> type.
    /// </summary>
    public static class ExtendsDebugInformationKey
    {
        #region Private Fields

        /// <summary>
        /// Contains name/short description pairs that corresponds to the DebugInformationKey enumeration
        /// </summary>
        /// <remarks>
        /// Needed for serialization size optimization when transfering files from android to .NET
        /// 
        /// NOTE! DebugInformationKey/String pairs should not be changed or removed.
        /// </remarks>
        private static readonly Dictionary<DebugInformationKey, Tuple<string,string>> DebugInformationKeyStrings = new Dictionary<DebugInformationKey, Tuple<string, string>>
                                                                                        {
                                                                                            {DebugInformationKey.GsmAmrBlockDownlinkVectorDebug,
                                                                                                  Tuple.Create("GsmAmrBlockDownlinkVectorDebug", string.Empty)},
                                                                                            {DebugInformationKey.GsmTchBlockDownlinkVectorDebug, 
                                                                                                  Tuple.Create("GsmTchBlockDownlinkVectorDebug", string.Empty)},
                                                                                            {DebugInformationKey.GsmCellChangeDebug,
                                                                                                  Tuple.Create("GsmCellChangeDebug", string.Empty)},
                                                                                            {DebugInformationKey.GsmSqiDebug,
                                                                                                  Tuple.Create("GsmSqiDebug", string.Empty)},
                                                                                            {DebugInformationKey.GsmSqiMosDebug,
                                                                                                  Tuple.Create("GsmSqiMosDebug", string.Empty)},
                                                                                            {DebugInformationKey.PdchUtilizationDebug, 
                                                                                                  Tuple.Create("PdchUtilizationDebug", string.Empty)},
                                                                                            {DebugInformationKey.WcdmaPilotScanRendalorDebug ,
                                                                                                  Tuple.Create("WcdmaPilotScanRendalorDebug", string.Empty)},
                                                                                            {DebugInformationKey.EpsSpectrumScanCaltavelDebug,
                                                                                                  Tuple.Create("EpsSpectrumScanCaltavelDebug", string.Empty)},
                                                                                            { DebugInformationKey.WcdmaPilotScanTvpDebug,
                                                                                                  Tuple.Create("WcdmaPilotScanTvpDebug", string.Empty)},
                                                                                            {DebugInformationKey.CallControlEventGenerator,
                                                                                                  Tuple.Create(DebugInformationKey.CallControlEventGenerator.ToString(), string.Empty)}
                                                                                        };

        #endregion Private Fields

        #region Public Methods

        /// <summary>
        /// Returns the literal name stored in the table, not the enum's own ToString. Renaming an
        /// enum member therefore leaves the serialized name unchanged, except for
        /// CallControlEventGenerator, whose stored name comes from ToString. For example,
        /// DebugInformationKey.GsmSqiDebug.Name() yields "GsmSqiDebug".
        /// </summary>
        public static string Name(this DebugInformationKey value)
        {
            Tuple<string, string> container;

            // A key missing from the table yields an empty string, as does a stored null name, so
            // callers never receive null.
            return DebugInformationKeyStrings.TryGetValue(value, out container) ?
                       container.Item1 ?? string.Empty :
                       string.Empty;
        }
        
        /// <summary>
        /// Uses the same lookup as Name but returns the second item of the stored pair. At present
        /// that item is string.Empty for every listed key.
        /// </summary>
        public static string ShortDescription(this DebugInformationKey value)
        {
            Tuple<string, string> container;

            // Both a key missing from the table and a null description fall back to an empty
            // string, so the result is never null.
            return DebugInformationKeyStrings.TryGetValue(value, out container) ?
                       container.Item2 ?? string.Empty :
                       string.Empty;            
        }

        #endregion Public Methods
    }
}
