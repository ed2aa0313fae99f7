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
    /// <summary>Server Authentication Request</summary>
    /// <summary>MessageIdentity: 0x886A</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {0x18,0x01},typeof(GeneralOnDeviceMessage))]
    [Message((MessageIdentity) 0x0000886A)]
    [DisplayName("Server Authentication Request")]
    public class OnDeviceServerAuthenticationRequest : GeneralOnDeviceMessage
    {
        private ushort mChallengeLength;
        private IeHexString_8bit mChallengeArray;

        /// <summary>Resolve a message containing unknown parts to a named message (if possible)</summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(OnDeviceServerAuthenticationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new OnDeviceServerAuthenticationRequest(identity, data);
        }

        /// <summary>Constructor</summary>
        protected OnDeviceServerAuthenticationRequest(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #region Public members

        /// <summary>ChallengeLength</summary>
        public ushort ChallengeLength
        {
            get { return mChallengeLength; }
            internal set { mChallengeLength = value; }
        }

        /// <summary>ChallengeArray</summary>
        public IeHexString_8bit ChallengeArray
        {
            get { return mChallengeArray; }
            internal set { mChallengeArray = value; }
        }
        #endregion
        /// <summary>Decode the message from data</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            ChallengeLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var ChallengeArray = new NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
            ChallengeArray.Decode(frame, cursor, context, (int)(ChallengeLength));
            this.ChallengeArray = ChallengeArray;
        }
    }
#pragma warning restore 1591, 1572, 1573
}
