using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [ParentMessage(new byte[]
    {
        8,
        6
    }, typeof(GmmMessage))]
    [DisplayName("Detach Accept")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude=true, Feature="renaming")]
    [Message(MessageIdentity.L3_GMM_Detach_Accept)]
    public class GmmDetachAccept : GmmMessage
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNW_TO_MS
        {
            public IeSpareHalfOctet SpareHalfOctet { get; internal set; }
            public IeForceToStandby ForceToStandby { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeSpareHalfOctet ieSpareHalfOctet = new IeSpareHalfOctet();
                ieSpareHalfOctet.Decode(frame, cursor, context);
                this.SpareHalfOctet = ieSpareHalfOctet;
                IeForceToStandby ieForceToStandby = new IeForceToStandby();
                ieForceToStandby.Decode(frame, cursor, context);
                this.ForceToStandby = ieForceToStandby;
            }
        }
        public GmmDetachAccept.TagNW_TO_MS OptionalNW_TO_MS { get; internal set; }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GmmDetachAccept));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GmmDetachAccept(identity, data);
        }
        protected GmmDetachAccept(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if (context.Direction == MessageDirection.Downlink)
            {
                GmmDetachAccept.TagNW_TO_MS tagNW_TO_MS = new GmmDetachAccept.TagNW_TO_MS();
                tagNW_TO_MS.Decode(frame, cursor, context);
                this.OptionalNW_TO_MS = tagNW_TO_MS;
            }
        }
    }
}
