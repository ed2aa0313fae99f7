using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [Serializable]
    public sealed partial class WcdmaDtxVectorDownlink : InternalInformationElement<WcdmaDtxVectorDownlink, WcdmaDtxVector>
    {
        /// <summary>
        /// A key must pass the base check and be below Value.Count; with 4 entries, keys 0 to 3 can
        /// pass and 4 fails.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            return Value.Count > key;
        }
    }
}
