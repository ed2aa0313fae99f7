using System;
using System.Text;
using System.Runtime.Serialization.Json;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// TAPS description:
	/// 
	/// IE IePhPdchTimeslotMap
	/// 
	/// timeslotMap
	///  - IE
	///  - max occurrences 1
	///  - no default
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePhPdchTimeslotMap
	{
		
		// Scalars
		private byte m_length;
		
		// IE's
		private NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap m_timeslotMap;

		/// <summary>
		/// TAPS type definition:
		/// 
		/// Length : L
		/// lowBound = 1
		/// upBound = 1
		/// </summary>
		public byte Length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}
		
		public NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap timeslotMap
		{
			get
			{
				return m_timeslotMap;
			}
			internal set
			{
				m_timeslotMap = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length < 1 || Length > 1)
			{
				context.AddRangeFaultWarning("Length", Length, "1..1", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap map = new NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap();
			map.Decode(frame, cursor, context);
			timeslotMap = map;
		}
	}
}
