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
	public class IeAcquisElement
	{
        public byte bOpt_addionalDoppler { get; internal set; }
        public byte bOpt_addionalAngle { get; internal set; }
        public byte svid { get; internal set; }
        public Int16 doppler0 { get; internal set; }
        public IeAddionalDopplerFields OptionaladdionalDoppler { get; internal set; }
        public UInt16 codePhase { get; internal set; }
        public byte intCodePhase { get; internal set; }
        public byte gpsBitNumber { get; internal set; }
        public byte codePhaseSearchWindow { get; internal set; }
        public IeAddionalAngleFields OptionaladdionalAngle { get; internal set; }

		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			bOpt_addionalDoppler = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			bOpt_addionalAngle = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			svid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			doppler0 = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12) - 2048);
			if (bOpt_addionalDoppler == 1) {
				{
					var newField = new IeAddionalDopplerFields();
					newField.Decode(frame, cursor, context);
                    OptionaladdionalDoppler = newField;
				}
			}
			codePhase = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			intCodePhase = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			gpsBitNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			codePhaseSearchWindow = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			if (bOpt_addionalAngle == 1) {
				{
					var newField = new IeAddionalAngleFields();
					newField.Decode(frame, cursor, context);
                    OptionaladdionalAngle = newField;
				}
			}
		}
		#endregion
	}
	
	
}
