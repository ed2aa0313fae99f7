using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// ASU Level or CIO in 1x window have changed if in WCDMA/HSDPA. 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeEvent1XActive
	{
		private byte m_length;
		private byte m_eventType;
		private byte m_measurementIdentity;
	
		/// <summary>
		/// Length of the Event field following
		/// </summary>
		public byte Length
		{
			get
			{
				return this.m_length;
			}
			internal set
			{
				this.m_length = value;
			}
		}

		/// <summary>
		/// Event type
		/// </summary>
		public byte EventType
		{
			get
			{
				return this.m_eventType;
			}
			internal set
			{
				this.m_eventType = value;
			}
		}

		/// <summary>
		/// Measurement Identity
		/// </summary>
		public byte MeasurementIdentity
		{
			get
			{
				return this.m_measurementIdentity;
			}
			internal set
			{
				this.m_measurementIdentity = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){

	        this.Length = frame.Data.ToByteBigEndian(cursor);
	        this.EventType = frame.Data.ToByteBigEndian(cursor);
	        this.MeasurementIdentity = frame.Data.ToByteBigEndian(cursor);
		}

	}
}
