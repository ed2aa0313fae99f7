using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;




/// <summary>
/// Authentication Response
/// </summary>
/// <remarks>
/// 3GPP TS 24.008, 9.2.2
/// </remarks>
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(new byte[] {5,20}, typeof(MmMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.UmtsMm_AuthenticationResponse)]
    [DisplayName("Authentication Response")]
    public class AuthenticationResponse : MmMessage
    {

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(AuthenticationResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new AuthenticationResponse(identity, data);
        }

        protected AuthenticationResponse(MessageIdentity identity, Frame data)
         : base(identity, data)
        {
        }

        /// <summary>
        /// Contains authentication response parameter (MS implementation result)
        /// </summary>
        public IeAuthenticationResponseParameter authenticationResponseParameter { get; internal set; }

        /// <summary>
        /// Contains authentication response parameter extension (MS implementation result) and may optionally included by the mobile station
        /// </summary>
        public IeAuthenticationResponseParameterExtension OptionalauthenticationResponseParameterExtension { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeAuthenticationResponseParameter authenticationresponseparameter1 = new IeAuthenticationResponseParameter();
            authenticationresponseparameter1.Decode(frame, cursor, context);
            authenticationResponseParameter = authenticationresponseparameter1;
            bool exitFlag_01 = false;
            while (!exitFlag_01)
            {
                if (OptionalauthenticationResponseParameterExtension == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x21))
                {
                    IeAuthenticationResponseParameterExtension authenticationresponseparameterextension1 = new IeAuthenticationResponseParameterExtension();
                    authenticationresponseparameterextension1.Decode(frame, cursor, context);
                    OptionalauthenticationResponseParameterExtension = authenticationresponseparameterextension1;
                }
                else
                {
                    exitFlag_01 = true;
                }
            }
        }
    }
}
