using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteRlcLogPacketStructure
    {
        #region Fields
        private ReadOnlyCollection<IeLteRlcLogSubpacketStructure> m_subPackets;
        private byte _version;
        private byte _numberSubpackets;
        #endregion

        #region Properties
        /// <summary>
        /// Version
        /// </summary>
        public byte Version
        {
            get
            {
                return _version;
            }
            internal set
            {
                _version = value;
            }
        }
        /// <summary>
        /// Number Subpackets
        /// </summary>
        public byte NumberSubpackets
        {
            get
            {
                return _numberSubpackets;
            }
            internal set
            {
                _numberSubpackets = value;
            }
        }
        /// <summary>
        /// subPacket
        /// </summary>
        public ReadOnlyCollection<IeLteRlcLogSubpacketStructure> SubPackets
        {
            get
            {
                if (m_subPackets == null)
                {
                    m_subPackets = new ReadOnlyCollection<IeLteRlcLogSubpacketStructure>(new List<IeLteRlcLogSubpacketStructure>());
                }
                return m_subPackets;
            }
            internal set
            {
                m_subPackets = value;
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Decode Data from Dataframe
        /// </summary>
        /// <param name="frame">Input DataFrame</param>
        /// <param name="cursor">Location to Start Decoding From</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version < 1 || Version > 1)
            {
                context.AddRangeFaultWarning("", Version, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            NumberSubpackets = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(16);
            List<IeLteRlcLogSubpacketStructure> SubPackets = new List<IeLteRlcLogSubpacketStructure>(NumberSubpackets <= 256 ? this.NumberSubpackets : 256);
            for (int i = 0; i < 256 && i < NumberSubpackets; i++)
            {
                IeLteRlcLogSubpacketStructure item = new IeLteRlcLogSubpacketStructure();
                item.Decode(frame, cursor, context);
                SubPackets.Add(item);
            }
            this.SubPackets = new ReadOnlyCollection<IeLteRlcLogSubpacketStructure>(SubPackets);
        }
        #endregion
    }
}
