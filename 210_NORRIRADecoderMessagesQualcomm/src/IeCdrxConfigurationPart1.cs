using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeCdrxConfigurationPart1
    {


        #region Properties
        EnabledBit cdrxEnable;
        public EnabledBit CdrxEnable
        {
            get
            {
                return cdrxEnable;
            }
            internal set 
            { 
                cdrxEnable = value;
            }
        }
        byte onDurationTimer;
        public byte OnDurationTimer
        {
            get
            {
                return onDurationTimer;
            }
            internal set 
            { 
                onDurationTimer = value;
            }
        }
        ushort inactivityTimer;
        public ushort InactivityTimer
        {
            get
            {
                return inactivityTimer;
            }
            internal set 
            { 
                inactivityTimer = value;
            }
        }
        byte dlDrxRetxTimer;
        public byte DlDrxRetxTimer
        {
            get
            {
                return dlDrxRetxTimer;
            }
            internal set 
            { 
                dlDrxRetxTimer = value;
            }
        }
        #endregion
		#region Methods

		public void Decode( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
            int tempCdrxEnable = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,1);
			this.CdrxEnable = (EnabledBit)tempCdrxEnable;
            //CdrxEnable resides within 1 byte boundaries
            //CdrxEnable resides as the highest part of the 0 byte
			OnDurationTimer = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(	frame.Data,cursor);
			InactivityTimer = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,0xc);
			DlDrxRetxTimer = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(	frame.Data,cursor);
			cursor.Move(2);		
		}
		#endregion
        #region Constructors

        public IeCdrxConfigurationPart1()
        {
        }
        #endregion
    }
}
