using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{

    /// <summary>
    ///Type of IE
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpWcdmaLayer1PhyInfo
    {

        private IeTvpLength1_3 length;

        private ushort phyPeriod;

        private ushort phyLength;

        public IeTvpLength1_3 ieLength
        {
            get
            {
                return (length);
            }

            internal set
            {
                length = value;
            }
        }

        public ushort PhyPeriod
        {
            get
            {
                return (phyPeriod);
            }

            internal set
            {
                phyPeriod = value;
            }
        }

        public ushort PhyLength
        {
            get
            {
                return (phyLength);
            }

            internal set
            {
                phyLength = value;
            }

        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 lengthIe = new IeTvpLength1_3();
            lengthIe.Decode(frame, cursor, context);
            ieLength = lengthIe;
            PhyPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PhyLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        public IeTvpWcdmaLayer1PhyInfo()
        {
        }
    }
}
