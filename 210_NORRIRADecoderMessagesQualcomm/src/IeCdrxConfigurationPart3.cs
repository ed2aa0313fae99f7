using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeCdrxConfigurationPart3
    {


        #region Properties
        EnabledBit shortDrxCycleEnable;
        public EnabledBit ShortDrxCycleEnable
        {
            get
            {
                return shortDrxCycleEnable;
            }
            internal set 
            { 
                shortDrxCycleEnable = value;
            }
        }
        ushort shortDrxCycleLen;
        public ushort ShortDrxCycleLen
        {
            get
            {
                return shortDrxCycleLen;
            }
            internal set 
            { 
                shortDrxCycleLen = value;
            }
        }
        byte shortDrxTimer;
        public byte ShortDrxTimer
        {
            get
            {
                return shortDrxTimer;
            }
            internal set 
            { 
                shortDrxTimer = value;
            }
        }
        #endregion
		#region Methods

		public void Decode( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
            int tempShortDrxCycleEnable = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,1);
			this.ShortDrxCycleEnable = (EnabledBit)tempShortDrxCycleEnable;
            //ShortDrxCycleEnable resides within 1 byte boundaries
            //ShortDrxCycleEnable resides as the highest part of the 0 byte
			ShortDrxCycleLen = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,0xa);
            //ShortDrxCycleLen resides within 2 byte boundaries
            //ShortDrxCycleLen resides within the whole of the 0 byte and 1 byte
			ShortDrxTimer = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,5);
            //ShortDrxTimer resides within 1 byte boundaries
            //ShortDrxTimer resides as the lowest 5bits of the 1 byte
			cursor.Move(0x10);
		}
		#endregion
        #region Constructors

        public IeCdrxConfigurationPart3()
        {
        }
        #endregion
    }
}
