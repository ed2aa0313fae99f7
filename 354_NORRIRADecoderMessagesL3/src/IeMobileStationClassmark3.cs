using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE Mobile_Station_Classmark_3
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMobileStationClassmark3
	{
	    public byte length { get; internal set; }
	    
	    public IeMobileStationClassmark3_ValuePartContainer container { get; internal set; }
	    
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	    {
	        this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeMobileStationClassmark3_ValuePartContainer local_container = new IeMobileStationClassmark3_ValuePartContainer();
			local_container.Decode(frame, cursor, context, this.length);
	        this.container = local_container;
	    }
	}
}
