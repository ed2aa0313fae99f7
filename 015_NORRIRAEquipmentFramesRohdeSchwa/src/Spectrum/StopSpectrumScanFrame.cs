/*
 * Represents a stop-scan request as a frame with no payload: Serialize and Deserialize do nothing,
 * while SerializeSize still reports 4.
 */
using System;
using System.IO;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;

namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum
{
    [Serializable]
    public class StopSpectrumScanFrame : ObjectFrame
    {
        private static readonly Version CurrentVersion =
            SerializeVersion.Version_1_0;

        protected override void Deserialize(Stream input, Version serializedVersion){ }
        protected override void Serialize(Stream output){ }
        protected override int SerializeSize{ get { return 4; } }
    }
}
