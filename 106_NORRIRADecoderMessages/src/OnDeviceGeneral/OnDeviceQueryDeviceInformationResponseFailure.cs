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
    #region OnDeviceQueryDeviceInformationResponseFailure Class
    /// <summary>
    /// Module                 : OnDevice/General
    /// Binding Type           : Decoder
    /// EMPTypeId              : 34834 
    /// </summary>
    [DisplayName("Query Device Information Response Failure")]
    [Message(IR::MessageIdentity.OnDevice_ODM_General_QueryDeviceInformationResponseFailure_V7401)]
    [ParentMessage(17, 3, typeof(GeneralOnDeviceMessage))]
    [MessagePath(@"Mode Reports;OnDevice;General")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceQueryDeviceInformationResponseFailure : GeneralOnDeviceMessage
    {
        #region Decoder
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQueryDeviceInformationResponseFailure));
        }

        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new OnDeviceQueryDeviceInformationResponseFailure(identity, data);
        }

        protected OnDeviceQueryDeviceInformationResponseFailure(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion
    }
    #endregion
}
