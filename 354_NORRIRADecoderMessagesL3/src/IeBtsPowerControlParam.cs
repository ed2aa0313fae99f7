using System;
using System.Text;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Lib Reference : System_Core
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBtsPowerControlParam
    {
        
        public System.Byte P0
        {
            get;
            internal set;
        }
        
        public System.Byte BtsPwrCtrlMode
        {
            get;
            internal set;
        }
        
        public System.Byte PrMode
        {
            get;
            internal set;
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            #region integer
            this.P0 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            #endregion integer
            
            #region integer
            this.BtsPwrCtrlMode = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            #endregion integer
            
            #region integer
            this.PrMode = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            #endregion integer
            
        }
    }
}
