using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using Ie = NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>RR message VGCS Additional Information.</summary>
    [Message((MessageIdentity)0x1608)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ObfuscationAttribute(Exclude = true, Feature = "renaming")]
    [Serializable, ParentMessage(8, typeof(RrShortPduDownlinkMessage))]
    [DisplayName("VGCS Additional Information")]
    public class VgcsAdditionalInformation : RrShortPduDownlinkMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(VgcsAdditionalInformation));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data) { return new VgcsAdditionalInformation(identity, data); }

        protected VgcsAdditionalInformation(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>Gets the attribute TalkerIdentityLength.</summary>
        public byte TalkerIdentityLength { get; internal set; }
        /// <summary>Gets the attribute TalkerIdentity.</summary>
        public Ie.IeHexString_8bit TalkerIdentity { get; internal set; }
        #region Decode
        /// <exclude/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);


            TalkerIdentityLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            cursor.Move((int)3);
            Ie.IeHexString_8bit talkerIdentity;
            
            talkerIdentity = new Ie.IeHexString_8bit();
            talkerIdentity.Decode(frame, cursor, context, (int)this.TalkerIdentityLength);
            this.TalkerIdentity = talkerIdentity;
        }
        #endregion
    }
}
