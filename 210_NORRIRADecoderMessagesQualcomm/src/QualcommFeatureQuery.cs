using System;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Core;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    ///<summary>
    ///<para>Feature Query</para>
    ///<para>Messages</para>
    ///<para>Qualcomm</para>
    ///</summary>
    [MessageAttribute(MessageIdentity.QualcommFeatureQuery)]
    [MessagePathAttribute(@"Debug;Qualcomm")]
    [ParentMessageAttribute((byte)81, typeof(QualcommDiagnosticsResponseMessage))]
    [System.ComponentModel.DisplayName(@"Feature Query")]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommFeatureQuery  : QualcommDiagnosticsResponseMessage
    {

        public override bool Internal
        {
            get { return true; }
        }
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommFeatureQuery));
        }

        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommFeatureQuery(identity, data);
        }
        
        protected QualcommFeatureQuery(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        }
}
