using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using System.Xml.XPath;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    ///<summary>
    ///List Search Version 2
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DisplayName("List Search Version 2")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.ListSearchVersion2), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(16703, typeof(QualcommWcdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommListSearchVersion2 : NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaLogrecordMessage
    {

        ///<summary>
        ///Field contents
        ///</summary>
        IeQualcommListSearchContents pbb;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommListSearchVersion2));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommListSearchVersion2(identity, data);
        }

        protected QualcommListSearchVersion2(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        ///<value>
        ///Property maps to /pr/p[@n='contents'][@pos=0]/pr
        ///</value>
        public IeQualcommListSearchContents contents
        {
            get
            {
                return this.pbb;
            }
            internal set
            {
                this.pbb = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame that the message belongs to</param>
        /// <param name="cursor">The cursor used by the message</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeQualcommListSearchContents ppContents;
            ppContents = new IeQualcommListSearchContents();
            ppContents.Decode(frame, cursor, context, LogCode);
            contents = ppContents;
        }
    }
}
