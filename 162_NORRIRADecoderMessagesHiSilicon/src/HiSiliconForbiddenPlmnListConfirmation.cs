using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;
using System.Security;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    //--------------------------------------------------------
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [DisplayName("Forbidden PLMN List Confirmation")]
    [ParentMessage(2915, typeof(HiSiliconCommandResponseMessage))]
    [Message(IdentityRepository.MessageIdentity.HISILICON_L_SGLNAS_STATE_INDICATION)]
    public class HiSiliconForbiddenPlmnListConfirmation : HiSiliconCommandResponseMessage
    {
        private IePlmnList forbiddenPlmnList_;

        //-------------------------------
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconForbiddenPlmnListConfirmation));
        }
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconForbiddenPlmnListConfirmation(identity, data);
        }
        protected HiSiliconForbiddenPlmnListConfirmation(IdentityRepository.MessageIdentity identity, Frame data) :
            base(identity, data)
        { }

        public IePlmnList ForbiddenPlmnList
        {
            get
            {
                return this.forbiddenPlmnList_;
            }
            internal set
            {
                this.forbiddenPlmnList_ = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IePlmnList plmnsSet = new IePlmnList();
            plmnsSet.Decode(frame, cursor, context);
            this.ForbiddenPlmnList = plmnsSet;
        }
    }
}
