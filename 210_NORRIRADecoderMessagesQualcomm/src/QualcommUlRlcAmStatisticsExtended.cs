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
    ///RLC UL AM Statistics
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DisplayName("RLC UL AM Statistics")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.UlRlcAmStatisticsExtended), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(16713, typeof(QualcommWcdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommUlRlcAmStatisticsExtended : NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaLogrecordMessage
    {

        ///<summary>
        ///Field contents
        ///</summary>
        IeQ_UlRlcAmStatisticsContents pba;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommUlRlcAmStatisticsExtended));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommUlRlcAmStatisticsExtended(identity, data);
        }

        protected QualcommUlRlcAmStatisticsExtended(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        ///<value>
        ///Property maps to /pr/p[@n='contents'][@pos=0]/pr
        ///</value>
        public IeQ_UlRlcAmStatisticsContents contents
        {
            get
            {
                return this.pba;
            }
            internal set
            {
                this.pba = value;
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
            IeQ_UlRlcAmStatisticsContents ppContents;
            ppContents = new IeQ_UlRlcAmStatisticsContents();
            ppContents.Decode(frame, cursor, context, 16713);
            contents = ppContents;
        }
    }
}
