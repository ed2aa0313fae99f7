using System;

namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// Base of the geographical shapes (lines and areas) that can intersect each other.
    /// </summary>
    [Serializable]
    public abstract class GeographicalElement
    {
        protected GeographicalElement()
        {
        }
    }
}
