using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeQualcommSearcherAndFinger_FingerInfo_102D 
	{
		#region Attributes
		
		private ushort FingerPilot_VAL;
		private byte FingerSector_VAL;
		private IeQualcommFingerEnergy FingerRssi_VAL;
		private Int32 FingerPosition_VAL;
		private byte combiner_locked_VAL;
		private byte assigned_VAL;
		#endregion
		
		#region Properties
		
		public ushort FingerPilot
		{
			get
			{
				return FingerPilot_VAL;
			}
			internal set
			{
				FingerPilot_VAL = value;
			}
		}
		
		public byte FingerSector
		{
			get
			{
				return FingerSector_VAL;
			}
			internal set
			{
				FingerSector_VAL = value;
			}
		}
		
		public IeQualcommFingerEnergy FingerRssi
		{
			get
			{
				return FingerRssi_VAL;
			}
			internal set
			{
				FingerRssi_VAL = value;
			}
		}
		
		public Int32 FingerPosition
		{
			get
			{
				return FingerPosition_VAL;
			}
			internal set
			{
				FingerPosition_VAL = value;
			}
		}
		
		public byte combiner_locked
		{
			get
			{
				return combiner_locked_VAL;
			}
			internal set
			{
				combiner_locked_VAL = value;
			}
		}
		
		public byte assigned
		{
			get
			{
				return assigned_VAL;
			}
			internal set
			{
				assigned_VAL = value;
			}
		}
		#endregion

		#region Constructors
		
		public IeQualcommSearcherAndFinger_FingerInfo_102D ()
		{
		}
		#endregion
		
		#region Methods
		
		public void Decode(DataFrame frame, Cursor cursor, 
		        DecoderContext context)
		{		
			FingerPilot = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			
			FingerSector = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			{
				var __item = new IeQualcommFingerEnergy();
		
				__item.Decode(frame, cursor, context);
		
				FingerRssi = __item;
			}
			FingerPosition = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
			{
				var __value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				
				var __tempValue = new byte[2];
				__tempValue[0] = (byte)((__value >> 8) & 0xFF);
				__tempValue[1] = (byte)(__value & 0xFF);
				
				var __tempCursor = new Cursor<byte>(16, true);
				
				__tempCursor.Move(13);

				combiner_locked = (byte)DataBitConverter.ToUInt32BigEndian(__tempValue, __tempCursor, 1);
				
				assigned = (byte)DataBitConverter.ToUInt32BigEndian(__tempValue, __tempCursor, 1);

				__tempCursor.Move(1);
			}
		}
		#endregion
	}
}
