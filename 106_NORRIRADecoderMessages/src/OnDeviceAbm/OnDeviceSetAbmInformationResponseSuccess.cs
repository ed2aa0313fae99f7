using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
    /// <summary>
    /// Response to the ABM Set ABM Information RequestMesage
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 0x15, 0x02 }, typeof(OnDeviceAbmMessage))]
    [Message(MessageIdentity.OnDeviceSetAbmInformationResponseSuccess)]
    [DisplayName("Set ABM Information Response Success")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSetAbmInformationResponseSuccess : OnDeviceAbmMessage
    {

        private SetAbmInformationErrorCause m_ErrorCause;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetAbmInformationResponseSuccess));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetAbmInformationResponseSuccess(identity, data);
        }

        protected OnDeviceSetAbmInformationResponseSuccess(MessageIdentity identity, Frame data)
                    : base(identity, data)
        {
        }


        /// <summary>
        /// Decoded value from the error cause
        /// </summary>
        public SetAbmInformationErrorCause ErrorCause
        {
            get
            {
                return this.m_ErrorCause;
            }
            internal set
            {
                this.m_ErrorCause = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            var result = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

            this.ErrorCause = (SetAbmInformationErrorCause)result;
        }
    }
}
