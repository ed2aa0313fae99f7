using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.AT.Frames;
using NORRIRA.Equipment.Pelrebex.commands.configuration;
using NORRIRA.Equipment.Pelrebex.commands.errors;
using Utilities;
using NORRIRA.Equipment.Pelrebex.Additions;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    /// <summary>
    /// The frame used when sending the "at+cgatt=0" command, which usually means detach from network.
    /// </summary>
    [System.Serializable]
    public class DetachFrame : CommandFrame
    {
        private static readonly string AtDetach;

        static DetachFrame()
        {
            AtDetach = "at+cgatt=0";
        }
    }
}
