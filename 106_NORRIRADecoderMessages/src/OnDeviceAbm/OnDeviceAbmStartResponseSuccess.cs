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
    /// Server response to the On Device ABM
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 0x11, 0x02 }, typeof(OnDeviceAbmMessage))]
    [Message(MessageIdentity.OnDeviceAbmStartResponseSuccess)]
    [DisplayName("ABM Start Response Success")]
    [MessagePath("Mode Reports;OnDevice;ABM")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceAbmStartResponseSuccess : OnDeviceAbmMessage
    {

        private AbmStartResponseErrorCause m_ErrorCause;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceAbmStartResponseSuccess));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceAbmStartResponseSuccess(identity, data);
        }

        protected OnDeviceAbmStartResponseSuccess(MessageIdentity identity, Frame data)
                    : base(identity, data)
        {

        }

        public AbmStartResponseErrorCause ErrorCause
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
            this.ErrorCause = (AbmStartResponseErrorCause)result;
        }
    }
}
