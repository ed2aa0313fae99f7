using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeLteGrantManagerDedicatedSrsConfigurationPart2
    {


        #region Properties
        ushort srsConfigIndex;
        public ushort SrsConfigIndex
        {
            get
            {
                return srsConfigIndex;
            }
            internal set 
            { 
                srsConfigIndex = value;
            }
        }
        #endregion
		#region Methods

		public void Decode( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			SrsConfigIndex = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,0xa);
            //SrsConfigIndex resides within 2 byte boundaries
            //SrsConfigIndex resides within the whole of the 0 and 1 byte
 		}
		#endregion
    }
}
