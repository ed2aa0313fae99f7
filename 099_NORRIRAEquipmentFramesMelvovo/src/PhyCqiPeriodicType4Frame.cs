using System;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Events
{
    /// <summary>
    /// The periodic CQI report of type 4 (wideband CQI): stood nowhere; written from 113's message, which reads its
    /// date, wideband CQI index and periodicity, in the layout of its type 3 sibling (three 32-bit values; a guess).
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class PhyCqiPeriodicType4Frame : MelvovoObjectFrame
    {
        public uint Date { get; internal set; }

        public uint WidebandCqi { get; internal set; }

        public uint Period { get; internal set; }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            BinaryReader br = new BinaryReader(input);

            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                Date = br.ReadUInt32();
                WidebandCqi = br.ReadUInt32();
                Period = br.ReadUInt32();
            }
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            BinaryWriter bw = new BinaryWriter(output);

            bw.Write(Date);
            bw.Write(WidebandCqi);
            bw.Write(Period);
        }

        protected override int SerializeSize
        {
            get { return base.SerializeSize + 4 + 4 + 4; }
        }
    }
}
