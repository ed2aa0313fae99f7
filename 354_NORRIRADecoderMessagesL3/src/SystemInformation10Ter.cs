using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

// This code was automatically generated with EMPSL Message Composer 2.0, do not edit.
// Any modifications can be overwritten!

namespace NORRIRA.Decoder.Messages.L3
{
    #region Message Class

    /// <summary>
    /// <p><h3>System Information Type 10ter</h3></p>
    /// </summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)5643)]
    [ParentMessageAttribute(11, typeof(RrShortPduDownlinkMessage))]
    [global::System.Reflection.Obfuscation (Exclude=true, Feature="renaming")]
    [global::System.ComponentModel.DisplayName("System Information Type 10ter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class SystemInformation10Ter : RrShortPduDownlinkMessage
    {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation10Ter));
		}

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SystemInformation10Ter(identity, data);
        }

        protected SystemInformation10Ter(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

        /// <summary>
        /// Rest Octets
        /// </summary>
        public IeSystemInformation10Ter_RestOctets RestOctets { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeSystemInformation10Ter_RestOctets RestOctets_Struct = new IeSystemInformation10Ter_RestOctets();
            RestOctets_Struct.Decode(frame, cursor, context);

            RestOctets = RestOctets_Struct;

        }

        #endregion
    }
}
