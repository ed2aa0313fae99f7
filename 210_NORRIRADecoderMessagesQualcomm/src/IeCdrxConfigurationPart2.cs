using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeCdrxConfigurationPart2
    {


        #region Properties
        ushort longCycleLen;
        public ushort LongCycleLen
        {
            get
            {
                return longCycleLen;
            }
            internal set 
            { 
                longCycleLen = value;
            }
        }
        ushort cycleStartOffset;
        public ushort CycleStartOffset
        {
            get
            {
                return cycleStartOffset;
            }
            internal set 
            { 
                cycleStartOffset = value;
            }
        }
        #endregion
		#region Methods

		public void Decode( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			LongCycleLen = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,0xc);
            //LongCycleLen resides within 2 byte boundaries
            //LongCycleLen resides within the whole of the 0 byte and 1 byte
			CycleStartOffset = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,0xc);
            //CycleStartOffset resides within 2 byte boundaries
            //CycleStartOffset resides within the whole of the 1 byte and 2 byte
			cursor.Move(8);	
		}
		#endregion
        #region Constructors

        public IeCdrxConfigurationPart2()
        {
        }
        #endregion

    }
}
