using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMibInfo
    {
        private byte numEnodeBAntennaPorts;
        private byte phichDuration;
        private byte phichResource;

        /// <summary>
        /// Gets the number Enode antena ports.
        /// </summary>
        public byte NumEnodeBAntennaPorts
        {
            get
            {
                return this.numEnodeBAntennaPorts;
            }

            internal set
            {
                this.numEnodeBAntennaPorts = value;
            }
        }

        /// <summary>
        /// Gets the phich duration.
        /// </summary>
        public byte PhichDuration
        {
            get
            {
                return this.phichDuration;
            }

            internal set
            {
                this.phichDuration = value;
            }
        }

        /// <summary>
        /// Gets the phich resource.
        /// </summary>
        public byte PhichResource
        {
            get
            {
                return this.phichResource;
            }

            internal set
            {
                this.phichResource = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NumEnodeBAntennaPorts = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.PhichDuration = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.PhichResource = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
}
