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
    #region OnDeviceReserveServiceResponseSuccess Class
    /// <summary>
    /// Module                 : OnDevice/General
    /// Binding Type           : Decoder
    /// EMPTypeId              : 34907 
    /// </summary>
    [DisplayName("Reserve Service Response Success")]
    [Message(IR::MessageIdentity.OnDevice_ODM_General_ReserveServiceResponseSuccess)]
    [ParentMessage(20, 2, typeof(GeneralOnDeviceMessage))]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceReserveServiceResponseSuccess : GeneralOnDeviceMessage
    {
        #region Decoder
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceReserveServiceResponseSuccess));
        }

        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new OnDeviceReserveServiceResponseSuccess(identity, data);
        }

        protected OnDeviceReserveServiceResponseSuccess(IdentityRepository.MessageIdentity identity, Frame data)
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
