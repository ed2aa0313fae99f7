using System;
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    [Serializable]
    public class AttachFrame : CommandFrame
    {
        private static readonly string AtAttach = "AT^PSA";
    }
}
