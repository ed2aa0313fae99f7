/*
 * Serializable provider descriptor for LGPelrebex; only this assembly can create it.
 */
using System;

namespace NORRIRA.Equipment.Hybrid.LG.Pelrebex
{
    [Serializable]
    public class LGPelrebexDescriptor: LGHybridDescriptor
    {
        internal LGPelrebexDescriptor()
        { }
    }
}
