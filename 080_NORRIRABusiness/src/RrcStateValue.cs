using System;

namespace NORRIRA.Business
{
    public enum RrcStateValue
    {
        /// <summary>
        /// None is obsolete yet still zero, so a default-initialised field still holds it.
        /// </summary>
        [Obsolete("Never use None, set IE OutOfContext instead")]
        None = 0,
        IdleMode = 1,
        CellFach = 2,
        ConnectedCellDch = 3,
        CellPch = 4,
        UraPch = 5
    }
}
