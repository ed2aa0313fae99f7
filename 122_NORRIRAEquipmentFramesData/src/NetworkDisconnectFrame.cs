namespace NORRIRA.Equipment.Frames.Data
{
    using System;
    using System.IO;
    using Properties;

    [Serializable]
    public class NetworkDisconnectFrame : DataObjectFrame
    {
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
        }

        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
        }

        protected override int SerializeSize
        {
            get { return base.SerializeSize; }
        }
    }
}
