using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE Mobile_Station_Classmark_2
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMobileStationClassmark2
	{
	    public byte Length { get; internal set; }
	    
	    public byte RevisionLevel { get; internal set; }
	    
	    public byte ES_Ind { get; internal set; }
	    
	    public byte A5_1 { get; internal set; }
	    
	    public byte RfPowerCapability { get; internal set; }
	    
	    public byte PS_Capability { get; internal set; }
	    
	    public byte SS_ScreeningIndicator { get; internal set; }
	    
	    public byte SmCapability { get; internal set; }
	    
	    public byte VBS { get; internal set; }
	    
	    public byte VGCS { get; internal set; }
	    
	    public byte FC { get; internal set; }
	    
	    public byte CM3 { get; internal set; }
	    
	    public byte LCS_VA_Capability { get; internal set; }
	    
	    public byte UCS2 { get; internal set; }
	    
	    public byte SoLSA { get; internal set; }
	    
	    public byte CMSP { get; internal set; }
	    
	    public byte A5_3 { get; internal set; }
	    
	    public byte A5_2 { get; internal set; }
	    
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	    {
	        this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	        cursor.PushBitLimit((this.Length * 8));
	        try
	        {
	            cursor.Move(1);
	            this.RevisionLevel = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
	            this.ES_Ind = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	            this.A5_1 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	            this.RfPowerCapability = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
	            cursor.Move(1);
	            this.PS_Capability = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	            this.SS_ScreeningIndicator = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
	            this.SmCapability = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	            this.VBS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	            this.VGCS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	            this.FC = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	            this.CM3 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	            cursor.Move(1);
	            this.LCS_VA_Capability = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	            this.UCS2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	            this.SoLSA = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	            this.CMSP = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	            this.A5_3 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	            this.A5_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	        }
	        finally
	        {
	            cursor.PopBitLimit();
	        }
	    }
	}
}
