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
public class IeGroupIdentityWithReleaseInformation
{    
    
    public IeRRC_ConnectionReleaseInformation rrc_ConnectionReleaseInformation
    {
        get;
        internal set;
    }
    
    public IeGroupReleaseInformation groupReleaseInformation
    {
        get;
        internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeRRC_ConnectionReleaseInformation _rrc_ConnectionReleaseInformation = new IeRRC_ConnectionReleaseInformation();
        _rrc_ConnectionReleaseInformation.Decode(frame, cursor, context);
        this.rrc_ConnectionReleaseInformation = _rrc_ConnectionReleaseInformation;
        
        IeGroupReleaseInformation _groupReleaseInformation = new IeGroupReleaseInformation();
        _groupReleaseInformation.Decode(frame, cursor, context);
        this.groupReleaseInformation = _groupReleaseInformation;
    }
}
}
