using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE PsDomainSpecificSystemInformation
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePsDomainSpecificSystemInformation
	{
	    public TagDATA OptionalDATA { get; internal set; }
	    
	    public IeDummyIE OptionalNotEnoughData { get; internal set; }
	    
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	    {
	        if ( cursor.BitsLeft >= 16 )
	        {
	            TagDATA local_DATA = new TagDATA();
	            local_DATA.Decode(frame, cursor, context);
	            this.OptionalDATA = local_DATA;
	        }
	        else
	        {
	            IeDummyIE local_NOT_ENOUGH_DATA = new IeDummyIE();
	            local_NOT_ENOUGH_DATA.Decode(frame, cursor, context);
	            this.OptionalNotEnoughData = local_NOT_ENOUGH_DATA;
	        }
	    }

		/// <summary>
		/// TagDATA
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagDATA
		{
			public IeRoutingAreaCode RAC { get; internal set; }

			public byte ELTARIO1 { get; internal set; }

			public byte ELTARIO { get; internal set; }

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeRoutingAreaCode local_RAC = new IeRoutingAreaCode();
				local_RAC.Decode(frame, cursor, context);
				this.RAC = local_RAC;
				cursor.Move(6);
				this.ELTARIO1 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.ELTARIO = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}
	}
}
