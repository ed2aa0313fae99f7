using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;
using IR=NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
    #region OnDeviceTraceLogConfigurationRequest Class
    /// <summary>
    /// Module                 : OnDevice/General
    /// Binding Type           : Decoder
    /// EMPTypeId              : 34926 
    /// </summary>
    [DisplayName("Trace Log Configuration Request")]
    [Message(IR::MessageIdentity.OnDevice_ODM_General_TraceLogConfigurationRequest)]
    [ParentMessage(25, 1, typeof(GeneralOnDeviceMessage))]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class OnDeviceTraceLogConfigurationRequest : GeneralOnDeviceMessage
    {
        #region Message Structure
        private LogLevel m_logLevel;
        #endregion

        #region Decoder
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceTraceLogConfigurationRequest));
        }

        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new OnDeviceTraceLogConfigurationRequest(identity, data);
        }

        /// <summary>
        /// LogLevel
        /// Source field name: LogLevel
        /// </summary>
        public LogLevel LogLevel
        {
            get { return m_logLevel; }
            internal set { m_logLevel = value; }
        }


        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            int LogLevel_iValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.LogLevel = (LogLevel)LogLevel_iValue;
        }
        #endregion
    }
    #endregion
}
