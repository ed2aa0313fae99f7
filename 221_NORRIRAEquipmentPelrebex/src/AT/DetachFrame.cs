using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Pelrebex.Additions;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    /// <summary>
    /// The frame used when sending the "at+cgatt=0" command, which usually means detach from network.
    /// </summary>
    [System.Serializable]
    public partial class DetachFrame : CommandFrame
    {
        private static readonly string AtDetach;

        static DetachFrame()
        {
            AtDetach = "at+cgatt=0";
        }
    }
}
