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
public class IeChannelAssignmentActive
{
    // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
    public static class _choice_2_chosen { public const byte Set_1 = 0, Set_2 = 1; }
    public byte _choice_2
    {
        get;
        internal set;
    } 

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagnotActive
    {        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {            
        }
    }
    
    public TagnotActive OptionalnotActive
    {
        get;
        internal set;
    }
    
    public IeAvailableMinimumSF_ListVCAM OptionalisActive
    {
        get;
        internal set;
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        switch(this._choice_2)
        {
            case 0:
            {                
                TagnotActive _notActive = new TagnotActive();
                _notActive.Decode(frame, cursor, context);
                this.OptionalnotActive = _notActive;
                break;
            }
            case 1:
            {
                IeAvailableMinimumSF_ListVCAM _isActive = new IeAvailableMinimumSF_ListVCAM();
                _isActive.Decode(frame, cursor, context);
                this.OptionalisActive = _isActive;
                break;
            }
        }
    }
}
}
