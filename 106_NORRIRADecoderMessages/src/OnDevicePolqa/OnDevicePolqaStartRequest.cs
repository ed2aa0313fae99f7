namespace NORRIRA.Decoder.Messages.OnDevicePolqa
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;


    [Serializable]
    [ParentMessage(new byte[] { 16, 1 }, typeof(OnDevicePolqaMessage))]
    [Message(OnDevicePolqaMessageIdentities.OnDevicePolqaStartRequest)]
    [System.ComponentModel.DisplayName("POLQA Start Request")]
    [MessagePath("Mode Reports;OnDevice;POLQA")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePolqaStartRequest : OnDevicePolqaMessage
    {
        protected new static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePolqaStartRequest));
        }

        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePolqaStartRequest(identity, data);
        }

        protected OnDevicePolqaStartRequest(MessageIdentity identity, Frame data) :
                base(identity, data)
        {
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
