using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeQualcommLteMacLogSubpacket_MacQosInternal
    {


		#region Methods

		public void Decode( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
		}
		#endregion
    }
}
