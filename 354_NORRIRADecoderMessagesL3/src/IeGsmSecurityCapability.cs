using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;

using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGsmSecurityCapability
{    
    
    public byte GsmSecurityCapability_a5_7
    {
        get;
        internal set;
    }
    
    public byte GsmSecurityCapability_a5_6
    {
        get;
        internal set;
    }
    
    public byte GsmSecurityCapability_a5_5
    {
        get;
        internal set;
    }
    
    public byte GsmSecurityCapability_a5_4
    {
        get;
        internal set;
    }
    
    public byte GsmSecurityCapability_a5_3
    {
        get;
        internal set;
    }
    
    public byte GsmSecurityCapability_a5_2
    {
        get;
        internal set;
    }
    
    public byte GsmSecurityCapability_a5_1
    {
        get;
        internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        GsmSecurityCapability_a5_7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
        GsmSecurityCapability_a5_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
        GsmSecurityCapability_a5_5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
        GsmSecurityCapability_a5_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
        GsmSecurityCapability_a5_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
        GsmSecurityCapability_a5_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
        GsmSecurityCapability_a5_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    }
}
}
