using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;



#pragma warning disable 1591, 0219, 0414, 0169, 693

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
[Obfuscation(Exclude=true, Feature="renaming")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Message((MessageIdentity)28689)]
[MessagePath("Debug;LLC")]
[ParentMessage(0, typeof(Layer3Message))]
[DisplayName("LLC Data Block")]
public class LlcDataBlock : Layer3Message
{
public override bool Internal
{
 get { return true; } 
}

protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
{

    return DecodedMessage.InternalCreateMessage(manager, data, typeof(LlcDataBlock));


}
        
protected static Message CreateMessage(MessageIdentity identity, Frame data)
{
return new LlcDataBlock(identity, data);
}
protected LlcDataBlock(MessageIdentity identity, Frame data) : base(identity, data)
{
}
public IeAbstractLlcMessage abstractllcmessage { get; internal set; }
	
protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
{
base.DecodeMessage (frame, cursor, context);

IeAbstractLlcMessage Tempabstractllcmessage = new IeAbstractLlcMessage();
Tempabstractllcmessage.Decode(frame, cursor, context);
abstractllcmessage = Tempabstractllcmessage;


}
}
}
