using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
    #region Class OnDeviceAbmStopRequest

    [System.ComponentModel.DisplayName("ABM Stop Request")]
    [Serializable]
    [MessageIdentification.Message(MessageIdentity.OnDeviceAbmStopRequest)]
    [MessageIdentification.ParentMessage(new byte[] { 0x12, 0x01 }, typeof(OnDeviceAbmMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageIdentification.MessagePath("Mode Reports;OnDevice;ABM")]
    public class OnDeviceAbmStopRequest : OnDeviceAbmMessage
    {
        #region Fields


        #endregion Fields

        #region Identify NEW_MESSAGE_CREATION_POINT

        protected new static DataModel.Message IdentifyMessage(HierarchyManager  manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceAbmStopRequest));
            
        }

        protected new static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            
            
            return new OnDeviceAbmStopRequest(identity, data);
        }

        #endregion Identify NEW_MESSAGE_CREATION_POINT

        #region Constructors

        protected OnDeviceAbmStopRequest(MessageIdentity identity, Frame data) : base(identity, data) 
        {
            
        }

        #endregion Constructors

        #region Decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion Decode
    }

    #endregion Class OnDeviceAbmStopRequest
}
