using System;
using System.Text;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public partial class IeE_HICH_Information
    {
        public IeE_HICH_ChannelisationCode channelisationCode { get; internal set; }

        public IeE_HICH_RGCH_SignatureSequence signatureSequence { get; internal set; }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeE_HICH_ChannelisationCode a_channelisationCode = new IeE_HICH_ChannelisationCode();
            a_channelisationCode.Decode(frame, cursor, context);
            this.channelisationCode = a_channelisationCode;

            IeE_HICH_RGCH_SignatureSequence a_signatureSequence = new IeE_HICH_RGCH_SignatureSequence();
            a_signatureSequence.Decode(frame, cursor, context);
            this.signatureSequence = a_signatureSequence;

        }

    }
}
