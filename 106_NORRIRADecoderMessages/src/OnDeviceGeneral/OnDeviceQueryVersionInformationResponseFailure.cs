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
    #region OnDeviceQueryVersionInformationResponseFailure Class
    /// <summary>
    /// Module                 : OnDevice/General
    /// Binding Type           : Decoder
    /// EMPTypeId              : 34837 
    /// </summary>
    [DisplayName("Query Version Information Response Failure")]
    [Message(IR::MessageIdentity.OnDevice_ODM_General_QueryVersionInformationResponseFailure_V7601)]
    [ParentMessage(2, 3, typeof(GeneralOnDeviceMessage))]
    [MessagePath(@"Mode Reports;OnDevice;General")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceQueryVersionInformationResponseFailure : GeneralOnDeviceMessage
    {
        #region Message Structure
        private byte m_major;
        private byte m_minor;
        private uint m_build;
        #endregion

        #region Decoder
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryVersionInformationResponseFailure));
        }

        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryVersionInformationResponseFailure(identity, data);
        }

        protected OnDeviceQueryVersionInformationResponseFailure(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Major
        /// Source field name: Major
        /// </summary>
        public byte Major
        {
            get { return m_major; }
            internal set { m_major = value; }
        }


        /// <summary>
        /// Minor
        /// Source field name: Minor
        /// </summary>
        public byte Minor
        {
            get { return m_minor; }
            internal set { m_minor = value; }
        }


        /// <summary>
        /// Build
        /// Source field name: Build
        /// </summary>
        public uint Build
        {
            get { return m_build; }
            internal set { m_build = value; }
        }


        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            Major = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Minor = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Build = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
        #endregion
    }
    #endregion
}
