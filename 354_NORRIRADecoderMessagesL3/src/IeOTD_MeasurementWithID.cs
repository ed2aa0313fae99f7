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
	public class IeOTD_MeasurementWithID
	{
        public IeNeighborIdentity neighborIdentity { get; internal set; }
        public byte nborTimeSlot { get; internal set; }
        public IeEOTDQuality eotdQuality { get; internal set; }
        public UInt16 otdValue { get; internal set; }

		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{	
				var newField = new IeNeighborIdentity();
				newField.Decode(frame, cursor, context);
				neighborIdentity = newField;
			}
			nborTimeSlot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			{	
				var newField = new IeEOTDQuality();
				newField.Decode(frame, cursor, context);
				eotdQuality = newField;
			}
			otdValue = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
		#endregion
	}
	
	
}
