using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDefaultConfigForCellFACH
    {
        public DefaultConfigMode defaultConfigMode
        {
            get;
            internal set;
        }

        public IeDefaultConfigIdForCellFACH defaultConfigIdForCellFACH
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int localdefaultConfigMode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            defaultConfigMode = (DefaultConfigMode)localdefaultConfigMode;
            
            IeDefaultConfigIdForCellFACH localdefaultConfigIdForCellFACH = new IeDefaultConfigIdForCellFACH();
            localdefaultConfigIdForCellFACH.Decode(frame, cursor, context);
            defaultConfigIdForCellFACH = localdefaultConfigIdForCellFACH;
        }
    }
}
