using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [ParentMessage(586, typeof(TvpMessage))]
    [Message(MessageIdentity.TvpEulPhyInfo)]
    [global::System.Serializable]
    [DisplayName("EUL Physical Layer Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpEulPhyInfo : TvpMessage
    {
        private IeTimeStampAndCfnAndOptionalSubFrameNumber eulPhyInfo_OptionalTimeStampAndCfn_Ie;
        private IePhyInformation eulPhyInfo_OptionalObsolete_Ie;
        private IePhyInformation2 eulPhyInfo_OptionalPhyInformation2_Ie;
        private IeForcedError eulPhyInfo_OptionalforcedError_Ie;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpEulPhyInfo));
        }

        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpEulPhyInfo(identity, data);
        }

        protected TvpEulPhyInfo(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public IeTimeStampAndCfnAndOptionalSubFrameNumber OptionalTimeStampAndCfn
        {
            get { return eulPhyInfo_OptionalTimeStampAndCfn_Ie; }
            internal set { eulPhyInfo_OptionalTimeStampAndCfn_Ie = value; }
        }

        public IePhyInformation OptionalObsolete
        {
            get { return eulPhyInfo_OptionalObsolete_Ie; }
            internal set { eulPhyInfo_OptionalObsolete_Ie = value; }
        }

        public IePhyInformation2 OptionalPhyInformation2
        {
            get { return eulPhyInfo_OptionalPhyInformation2_Ie; }
            internal set { eulPhyInfo_OptionalPhyInformation2_Ie = value; }
        }

        public IeForcedError OptionalforcedError
        {
            get { return eulPhyInfo_OptionalforcedError_Ie; }
            internal set { eulPhyInfo_OptionalforcedError_Ie = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool checkForOptionalIes = true;

            while (checkForOptionalIes)
            {
                // Start of Optional Ie
                if (OptionalTimeStampAndCfn == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (ulong)0))
                {
                    var IeLocalTimeAndCfnAndOptionalSubFrameNumber = new IeTimeStampAndCfnAndOptionalSubFrameNumber();
                    IeLocalTimeAndCfnAndOptionalSubFrameNumber.Decode(frame, cursor, context);

                    OptionalTimeStampAndCfn = IeLocalTimeAndCfnAndOptionalSubFrameNumber;
                }
                else if (OptionalObsolete == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (ulong)1))
                {
                    var IePhyInformation = new IePhyInformation();
                    IePhyInformation.Decode(frame, cursor, context);

                    OptionalObsolete = IePhyInformation;
                }
                else if (OptionalPhyInformation2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (ulong)2))
                {
                    var IePhyInformation2 = new IePhyInformation2();
                    IePhyInformation2.Decode(frame, cursor, context);

                    OptionalPhyInformation2 = IePhyInformation2;
                }
                // End of Optional IE
                else
                {
                    checkForOptionalIes = false;
                }
            }

            if (cursor.BitsLeft > 7)
            {
                var IeForcedError = new IeForcedError();
                IeForcedError.Decode(frame, cursor, context);

                OptionalforcedError = IeForcedError;
            }
        }

    }
}
