using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
#line default
    /// <summary>
    /// Information element IE_InterRatCellInfo_Item decoding class.
    /// </summary>
	#region Codec Generator Attributes 
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	#endregion
	public class IeInterRatCellInfoItem
	{
	    #region Fields 
	    private UInt16 bandClass;
	    private UInt16 arfcn;
	    private UInt16 phyCellId;
	    private UInt16 pilotStrength;
	    #endregion  
           
		/// <summary>
        /// The Band Class
        /// </summary>
        public UInt16 BandClass
        {
            get
            {
                return bandClass;
            }
            internal set { bandClass = value; }
        }
        
		/// <summary>
        /// The Arfcn
        /// </summary>
        public UInt16 Arfcn
        {
            get
            {
                return arfcn;
            }
            internal set { arfcn = value; }
        }
        
		/// <summary>
        /// The Physical Cell Id
        /// </summary>
        public UInt16 PhyCellId
        {
            get
            {
                return phyCellId;
            }
            internal set { phyCellId = value; }
        }
        
		/// <summary>
        /// The Pilot Strength
        /// </summary>
        public UInt16 PilotStrength
        {
            get
            {
                return pilotStrength;
            }
            internal set { pilotStrength = value; }
        }
  
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BandClass = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (BandClass > 17)
            {
                context.AddRangeFaultWarning("Outside of expected range", BandClass, "<Band Class = [0, 17]>", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            
            Arfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (Arfcn > 2047)
            {
                context.AddRangeFaultWarning("Outside of expected range", Arfcn, "<Arfcn = [0, 2047]>", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            
            PhyCellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (PhyCellId > 511)
            {
                context.AddRangeFaultWarning("Outside of expected range", PhyCellId, "<Physical Cell Id = [0, 511]>", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            
            PilotStrength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (PilotStrength > 63)
            {
                context.AddRangeFaultWarning("Outside of expected range", PilotStrength, "<Pilot Strength = [0, 63]>", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            
		}
	}
}
