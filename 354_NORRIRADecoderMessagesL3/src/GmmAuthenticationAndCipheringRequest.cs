using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [ParentMessage(new byte[]
    {
        8,
        18
    }, typeof(GmmMessage))]
    [DisplayName("Authentication and Ciphering Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude=true, Feature="renaming")]
    [Message(MessageIdentity.L3_GMM_AuthenticationAndCipheringRequest)]
    public class GmmAuthenticationAndCipheringRequest : GmmMessage
    {
        public IeImeisvRequest imeisvRequest { get; internal set; }
        public IeGmmCipheringAlgorithm cipheringAlgorithm { get; internal set; }
        public IeAcReferenceNumber acReferenceNumber { get; internal set; }
        public IeForceToStandby forceToStandby { get; internal set; }
        public IeAuthenticationParameterRAND OptionalauthenticationParameterRAND { get; internal set; }
        public IeCipheringKeySequenceNumber OptionalgprsCipheringKeySequenceNumber { get; internal set; }
        public IeAuthenticationParameterAUTN OptionalauthenticationParameterAUTN { get; internal set; }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GmmAuthenticationAndCipheringRequest));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GmmAuthenticationAndCipheringRequest(identity, data);
        }
        protected GmmAuthenticationAndCipheringRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeImeisvRequest ieImeisvRequest = new IeImeisvRequest();
            ieImeisvRequest.Decode(frame, cursor, context);
            this.imeisvRequest = ieImeisvRequest;
            IeGmmCipheringAlgorithm ieGmmCipheringAlgorithm = new IeGmmCipheringAlgorithm();
            ieGmmCipheringAlgorithm.Decode(frame, cursor, context);
            this.cipheringAlgorithm = ieGmmCipheringAlgorithm;
            IeAcReferenceNumber ieAcReferenceNumber = new IeAcReferenceNumber();
            ieAcReferenceNumber.Decode(frame, cursor, context);
            this.acReferenceNumber = ieAcReferenceNumber;
            IeForceToStandby ieForceToStandby = new IeForceToStandby();
            ieForceToStandby.Decode(frame, cursor, context);
            this.forceToStandby = ieForceToStandby;
            bool flag = false;
            while (!flag)
            {
                if (this.OptionalauthenticationParameterRAND == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 33u))
                {
                    IeAuthenticationParameterRAND ieAuthenticationParameterRAND = new IeAuthenticationParameterRAND();
                    ieAuthenticationParameterRAND.Decode(frame, cursor, context);
                    this.OptionalauthenticationParameterRAND = ieAuthenticationParameterRAND;
                }
                else
                {
                    if (this.OptionalgprsCipheringKeySequenceNumber == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 8u))
                    {
                        IeCipheringKeySequenceNumber ieCipheringKeySequenceNumber = new IeCipheringKeySequenceNumber();
                        ieCipheringKeySequenceNumber.Decode(frame, cursor, context);
                        this.OptionalgprsCipheringKeySequenceNumber = ieCipheringKeySequenceNumber;
                    }
                    else
                    {
                        if (this.OptionalauthenticationParameterAUTN == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 40u))
                        {
                            IeAuthenticationParameterAUTN ieAuthenticationParameterAUTN = new IeAuthenticationParameterAUTN();
                            ieAuthenticationParameterAUTN.Decode(frame, cursor, context);
                            this.OptionalauthenticationParameterAUTN = ieAuthenticationParameterAUTN;
                        }
                        else
                        {
                            flag = true;
                        }
                    }
                }
            }
        }
    }
}
