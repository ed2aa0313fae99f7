namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Lte
{
    using System;
    using System.IO;
    using NORRIRA.DataModel;

    /// <summary>
    /// Stop scan request of the LTE signal scan: the id of the scan to stop, as a 32-bit integer.
    /// </summary>
    [Serializable]
    public class StopSignalScanFrame : ObjectFrame
    {
        /// <summary>
        /// Gets or sets the id of the scan to stop.
        /// </summary>
        public int ScanId { get; set; }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            this.ScanId = new BinaryReader(input).ReadInt32();
        }

        protected override void Serialize(Stream output)
        {
            new BinaryWriter(output).Write(this.ScanId);
        }

        protected override int SerializeSize
        {
            get { return 4; }
        }
    }
}
