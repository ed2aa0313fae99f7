using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSI10_CellInfo
    {

		#region Properties

        public IeGsmBsic_6bit bsic
        { 
            get; 
            internal set; 
        }

        public IeSI10_CellParameters OptionalcellParameters
        { 
            get; 
            internal set; 
        }

		#endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeGsmBsic_6bit info = new IeGsmBsic_6bit();
            info.Decode(frame, cursor, context);
            bsic = info;


            if ( DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                IeSI10_CellParameters info1 = new IeSI10_CellParameters();
                info1.Decode(frame, cursor, context);
                OptionalcellParameters = info1;
            }
        }
    }
}
