using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDimCount
    {
        // private fields:
		#region Fields 
		private UInt32 __uplinkSent;
        private UInt32 __downlinkReceived;
        #endregion Fields 

       // public properties:

        public UInt32 UplinkSent
        {

            get
            {
                return __uplinkSent;
            }
            internal set
            {

                __uplinkSent = value;
            }
        }
    
        public UInt32 DownlinkReceived
        {

            get
            {
                return __downlinkReceived;
            }
            internal set
            {

                __downlinkReceived = value;
            }
        }
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)

        {
			{
                UplinkSent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
			{
                DownlinkReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
}
