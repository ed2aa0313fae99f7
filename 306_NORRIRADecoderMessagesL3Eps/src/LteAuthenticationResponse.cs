using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{

    #region XmlEnums
    #endregion XmlEnums
    /// <summary>
    /// This class represents the Authentication Response(Message) message.
    /// </summary>
    // Decode stage: 1    // Generation date: 9/6/2013 8:13:05 AM
    [Serializable]    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]    [DisplayName("Authentication Response")]    
    [Message((MessageIdentity)9555)]
    [ParentMessage(new byte[]{7, 83}, typeof(EpsMmMessage))]
    public class LteAuthenticationResponse : EpsMmMessage
    {
 
        #region Element Declarations

        private IeLteAuthenticationResponseParameter m_AuthenticationResponseParameter;

        public IeLteAuthenticationResponseParameter AuthenticationResponseParameter
        {
            get { return this.m_AuthenticationResponseParameter; }
            internal set { m_AuthenticationResponseParameter = value; }
        }

        #endregion Element Declarations

        #region Message Identification

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LteAuthenticationResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LteAuthenticationResponse(identity, data);
        }

        #endregion MessageIdentification

        #region Decode method

        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //call base class decode message function.
            base.DecodeMessage(frame, cursor, context);
            //AuthenticationResponseParameter
            IeLteAuthenticationResponseParameter AuthenticationResponseParameter;
            AuthenticationResponseParameter = new IeLteAuthenticationResponseParameter();
            AuthenticationResponseParameter.Decode(frame, cursor, context);
            this.AuthenticationResponseParameter = AuthenticationResponseParameter;
        }
        #endregion

        #region Constructor
        protected LteAuthenticationResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }
        #endregion
    }
}
