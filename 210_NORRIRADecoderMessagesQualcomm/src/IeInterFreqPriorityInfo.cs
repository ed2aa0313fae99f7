using System;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Base class
    /// </summary>
    /// <remarks>
    /// 10.3.6.35a
    /// IE:Inter-frequency priority info
    /// </remarks>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class IeInterFreqPriorityInfo 
	{		
		#region Fields
		private ushort uarfcn;
		private sbyte priority;
		private byte threshxHigh;
		private byte threshxLow;
		private int qRxLevMin;
		#endregion
		
		#region Properties
		public ushort Uarfcn
		{
			get { return this.uarfcn; }
			internal set { this.uarfcn = value; }
		}

		public sbyte Priority
		{
			get { return this.priority; }
			internal set { this.priority = value; }
		}

		public byte ThreshxHigh
		{
			get { return this.threshxHigh; }
			internal set { this.threshxHigh = value; }
		}

		public byte ThreshxLow
		{
			get { return this.threshxLow; }
			internal set { this.threshxLow = value; }
		}

		public int qRxLevMinTdd
		{
			get { return this.qRxLevMin; }
			internal set { this.qRxLevMin = value; }
		}
		#endregion
		
		#region Constructors
        
        public IeInterFreqPriorityInfo()
        {
        }
        #endregion
		
		#region Methods
		
		/// <summary>
		/// Parsing of byte-array stream into properties
		/// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
		{

// 1: UARFCN
 this.Uarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

// 2: Priority
 this.Priority = DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
 if ( this.Priority < 0  || this.Priority > 7 ) {
	 context.AddRangeFaultWarning("InterFreqPrirorityErrorValue", ( object) this.Priority, "WCDMA IE ProtocolError", cursor.BitPosition - 8, cursor.BitPosition - 1);
}

// 3: ThreshxHigh
 this.ThreshxHigh = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
 if ( this.ThreshxHigh > 62 ) {
	 context.AddRangeFaultWarning("InterFreqPrirorityErrorValue", ( object) this.ThreshxHigh, "WCDMA IE ProtocolError", cursor.BitPosition - 8, cursor.BitPosition - 1);
}

// 4: ThreshxLow
 this.ThreshxLow = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
 if ( this.ThreshxLow > 62 ) {
	 context.AddRangeFaultWarning("InterFreqPrirorityErrorValue", ( object) this.ThreshxLow, "WCDMA IE ProtocolError", cursor.BitPosition - 8, cursor.BitPosition - 1);
}

// 5: qRxLevMinTdd
 this.qRxLevMinTdd = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
 if ( this.qRxLevMinTdd < -119  || this.qRxLevMinTdd > -25 ) {
	 context.AddRangeFaultWarning("InterFreqPrirorityErrorValue", ( object) this.qRxLevMinTdd, "WCDMA IE ProtocolError", cursor.BitPosition - 32, cursor.BitPosition - 1);
}

}

        #endregion
    }
}
