/*
 * Pairs a name with a sequence of maps as an IMapGroup. Both values are set once by the
 * constructor and have only private setters.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route.Player.Map
{
    public class LegacyMapGroup : IMapGroup
    {
        #region Fields

        private string name;
        private IEnumerable<IMap> maps;

        #endregion

        #region Constructors

        /// <summary>
        /// The sequence reference is stored as passed, so later changes to a backing collection
        /// show through Maps. Null is not rejected.
        /// </summary>
        public LegacyMapGroup(IEnumerable<IMap> maps, string name)
        {
            Maps = maps;
            Name = name;
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return name; }
            private set { name = value; }
        }

        public IEnumerable<IMap> Maps
        {
            get { return maps; }
            private set { maps = value; }
        }

        #endregion
    }
}
