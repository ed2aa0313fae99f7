/*
 * Wraps a sequence of map groups as an IMapSet. The constructor sets it once, and afterwards it is
 * only readable.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route.Player.Map
{
    public class LegacyMapSet : IMapSet
    {
        #region Fields

        private IEnumerable<IMapGroup> mapGroups;

        #endregion

        #region Constructors

        /// <summary>
        /// The reference is stored as passed, and null is accepted.
        /// </summary>
        public LegacyMapSet(IEnumerable<IMapGroup> mapGroups)
        {
            MapGroups = mapGroups;
        }

        #endregion

        #region Properties

        public IEnumerable<IMapGroup> MapGroups
        {
            get { return mapGroups; }
            private set { mapGroups = value; }
        }

        #endregion
    }
}
