using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellInfoItem
    {
        // private fields:
		#region Fields 
		private UInt16 __downlinkFrequency;
        private UInt16 __physicalCellId;
        #endregion Fields 

        // public properties:

        public UInt16 DownlinkFrequency
        {

            get
            {
                return __downlinkFrequency;
            }
            internal set
            {

                __downlinkFrequency = value;
            }
        }

        public UInt16 PhysicalCellId
        {

            get
            {
                return __physicalCellId;
            }
            internal set
            {

                __physicalCellId = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

        {
			{
                DownlinkFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
			{
                PhysicalCellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
