using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceGeneral
{
#pragma warning disable 1591, 1572, 1573

    /// <summary>Protocol: OnDevice</summary>
    /// <summary>Direction: FromDevice</summary>
    /// <summary>MessageIdentity: 0x8801</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {0x00,0x01},typeof(GeneralOnDeviceMessage))]
    [Message((MessageIdentity) 0x00008801)]
    [DisplayName("Query Supported Operations Request")]
    public class OnDeviceQuerySupportedOperationsRequest : GeneralOnDeviceMessage
    {
        /// <summary>Resolve a message containing unknown parts to a named message (if possible)</summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(OnDeviceQuerySupportedOperationsRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new OnDeviceQuerySupportedOperationsRequest(identity, data);
        }

        /// <summary>Constructor</summary>
        protected OnDeviceQuerySupportedOperationsRequest(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        /// <summary>Decode the message from data</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
#pragma warning restore 1591, 1572, 1573
}
