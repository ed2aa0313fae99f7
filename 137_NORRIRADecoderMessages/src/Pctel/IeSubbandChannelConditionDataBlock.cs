using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSubbandChannelConditionDataBlock
    {
        Byte sB_ECQI_L1CL;
        Byte sB_ECQI_L1OL;
        UInt16 sB_ChannelConditionNumber;
        Byte sB_ECQI_L2CL1;
        Byte sB_ECQI_L2CL2;
        Byte sB_ECQI_L2OL1;
        Byte sB_ECQI_L2OL2;

        /// <summary>
        /// Returns the value of the SB_ECQI_L1CL field of the message.
        /// Eigen Channel QI at Layer 1, Code Level .
        /// <br />
        /// This value should be treated as an unsigned integer value.
        /// </summary>
        public Byte SB_ECQI_L1CL
        {
            get { return this.sB_ECQI_L1CL; }
            internal set { this.sB_ECQI_L1CL = value; }
        }

        /// <summary>
        /// Returns the value of the SB_ECQI_L1OL field of the message.
        /// Eigen Channel QI at Layer 1, Outer Level .
        /// <br />
        /// This value should be treated as an unsigned integer value.
        /// </summary>
        public Byte SB_ECQI_L1OL
        {
            get { return this.sB_ECQI_L1OL; }
            internal set { this.sB_ECQI_L1OL = value; }
        }

        /// <summary>
        /// Returns the value of the SB_ChannelConditionNumber field of the message.
        /// The channel condition number for the frequency or channel being scanned by this RH.
        /// <br />
        /// This value should be treated as an unsigned integer value.
        /// </summary>
        public UInt16 SB_ChannelConditionNumber
        {
            get { return this.sB_ChannelConditionNumber; }
            internal set { this.sB_ChannelConditionNumber = value; }
        }

        /// <summary>
        /// Returns the value of the SB_ECQI_L2CL1 field of the message.
        /// Eigen Channel QI at Layer 2, Code Level Component 1 .
        /// <br />
        /// This value should be treated as an unsigned integer value.
        /// </summary>
        public Byte SB_ECQI_L2CL1
        {
            get { return this.sB_ECQI_L2CL1; }
            internal set { this.sB_ECQI_L2CL1 = value; }
        }

        /// <summary>
        /// Returns the value of the SB_ECQI_L2CL2 field of the message.
        /// Eigen Channel QI at Layer 2, Code Level Component 2 .
        /// <br />
        /// This value should be treated as an unsigned integer value.
        /// </summary>
        public Byte SB_ECQI_L2CL2
        {
            get { return this.sB_ECQI_L2CL2; }
            internal set { this.sB_ECQI_L2CL2 = value; }
        }

        /// <summary>
        /// Returns the value of the SB_ECQI_L2OL1 field of the message.
        /// Eigen Channel QI at Layer 2, Outer Level Component 1 .
        /// <br />
        /// This value should be treated as an unsigned integer value.
        /// </summary>
        public Byte SB_ECQI_L2OL1
        {
            get { return this.sB_ECQI_L2OL1; }
            internal set { this.sB_ECQI_L2OL1 = value; }
        }

        /// <summary>
        /// Returns the value of the SB_ECQI_L2OL2 field of the message.
        /// Eigen Channel QI at Layer 2, Outer Level Component 2 .
        /// <br />
        /// This value should be treated as an unsigned integer value.
        /// </summary>
        public Byte SB_ECQI_L2OL2
        {
            get { return this.sB_ECQI_L2OL2; }
            internal set { this.sB_ECQI_L2OL2 = value; }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            SB_ECQI_L1CL = (Byte) frame.Data.ToUInt32BigEndian(cursor, 4);
            SB_ECQI_L1OL = (Byte) frame.Data.ToUInt32BigEndian(cursor, 4);
            SB_ChannelConditionNumber = frame.Data.ToUInt16LittleEndian(cursor);
            SB_ECQI_L2CL1 = (Byte) frame.Data.ToUInt32BigEndian(cursor, 4);
            SB_ECQI_L2CL2 = (Byte) frame.Data.ToUInt32BigEndian(cursor, 4);
            SB_ECQI_L2OL1 = (Byte) frame.Data.ToUInt32BigEndian(cursor, 4);
            SB_ECQI_L2OL2 = (Byte) frame.Data.ToUInt32BigEndian(cursor, 4);
            cursor.Move(8);
        }
    }
}
