/*
 * Wraps an optional Data payload whose setter is internal to this assembly.
 */
using System;
using JetBrains.Annotations;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    [Serializable]
    public class LtePdu
    {
        [CanBeNull]
        public Data Data { get; internal set; }
    }
}
