using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
#line default
    /// <summary>
    /// Information element IE_IPv6_Statistics_Item decoding class.
    /// </summary>
	#region Codec Generator Attributes 
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	#endregion
	public class IeIPv6StatisticsItem
	{
	    #region Fields 
	    private UInt32 epsId;
	    private IeDimCount dimCount;
	    #endregion  
           
		/// <summary>
        /// The EPS ID
        /// </summary>
        public UInt32 EpsId
        {
            get
            {
                return epsId;
            }
            internal set { epsId = value; }
        }
        
		/// <summary>
        /// The Dim Count
        /// </summary>
        public IeDimCount DimCount
        {
            get
            {
                return dimCount;
            }
            internal set { dimCount = value; }
        }
  
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            EpsId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (EpsId < 5u || EpsId > 15u)
            {
                context.AddRangeFaultWarning("Outside of expected range", EpsId, "<EPS Bearer ID = [ 5, 15 ]>", cursor.BitPosition - 32, cursor.BitPosition - 1);
            }
            
            IeDimCount dimCount = new IeDimCount();
            dimCount.Decode(frame, cursor,context);
            DimCount = dimCount;
		}
	}
}
