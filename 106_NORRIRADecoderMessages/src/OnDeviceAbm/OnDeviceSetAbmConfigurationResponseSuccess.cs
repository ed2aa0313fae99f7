using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
    /// <summary>
    /// Corresponding Response message for the ON DEVICE Set ABM Configuration Request
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 0x13, 0x02 }, typeof(OnDeviceAbmMessage))]
    [Message(MessageIdentity.OnDeviceSetAbmConfigurationResponseSuccess)]
    [DisplayName("Set ABM Configuration Response Success")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSetAbmConfigurationResponseSuccess : OnDeviceAbmMessage
    {

        private AbmSetAbmConfigurationResponseErrorCause m_ErrorCause;


        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSetAbmConfigurationResponseSuccess));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetAbmConfigurationResponseSuccess(identity, data);
        }

        protected OnDeviceSetAbmConfigurationResponseSuccess(MessageIdentity identity, Frame data)
                    : base(identity, data)
        {

        }


        public AbmSetAbmConfigurationResponseErrorCause ErrorCause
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
            this.ErrorCause = (AbmSetAbmConfigurationResponseErrorCause)result;
        }
    }
}
