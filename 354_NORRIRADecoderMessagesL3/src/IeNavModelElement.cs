using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNavModelElement
	{
        public byte satelliteID { get; internal set; }
        public IeSatStatus satStatus { get; internal set; }

		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			satelliteID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			{	
				var newField = new IeSatStatus();
				newField.Decode(frame, cursor, context);
				satStatus = newField;
			}
		}
		#endregion
	}
	
	
}
