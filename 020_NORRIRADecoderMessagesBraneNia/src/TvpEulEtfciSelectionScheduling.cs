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
    [ParentMessage(580, typeof(TvpMessage))]
    [Message(MessageIdentity.TvpEulEtfciSelectionScheduling)]
    [global::System.Serializable]
    [DisplayName("EUL E-TFCI Selection Scheduling")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpEulEtfciSelectionScheduling : TvpMessage
    {
        private IeTimeStampAndCfnAndOptionalSubFrameNumber eulPhyInfo_OptionalTimeStampAndCfn_Ie;
        private IeSentEtfciPerEdchTti eulPhyInfo_OptionalSentE_TfciPerE_DchTti_Ie;
        private IeEtfciSelectionInformation eulPhyInfo_OptionalEtfciSelectionInformation_Ie;
        private IeAvailablePower eulPhyInfo_OptionalAvailablePower_Ie;
        private IeUlSchedulingQuantities eulPhyInfo_OptionalUlSchedulingQuantities_Ie;
        private IeCurrentServingGrant eulPhyInfo_OptionalCurrentServingGrant_Ie;
        private IeTransmissionTypePerEdchTti eulPhyInfo_OptionalTransmissionTypePerEdchTti_Ie;
        private IeEdpcchInformation eulPhyInfo_OptionalEdpcchInformation_Ie;
        private IeUlSchedulingInformaion eulPhyInfo_OptionalUlSchedulingInformaion_Ie;
        private IeForcedError eulPhyInfo_OptionalforcedError_Ie;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpEulEtfciSelectionScheduling));
        }

        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpEulEtfciSelectionScheduling(identity, data);
        }

        protected TvpEulEtfciSelectionScheduling(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public IeTimeStampAndCfnAndOptionalSubFrameNumber OptionalTimeStampAndCfn
        {
            get { return eulPhyInfo_OptionalTimeStampAndCfn_Ie; }
            internal set { eulPhyInfo_OptionalTimeStampAndCfn_Ie = value; }
        }

        public IeSentEtfciPerEdchTti OptionalSentE_TfciPerE_DchTti
        {
            get { return eulPhyInfo_OptionalSentE_TfciPerE_DchTti_Ie; }
            internal set { eulPhyInfo_OptionalSentE_TfciPerE_DchTti_Ie = value; }
        }

        public IeEtfciSelectionInformation OptionalEtfciSelectionInformation
        {
            get { return eulPhyInfo_OptionalEtfciSelectionInformation_Ie; }
            internal set { eulPhyInfo_OptionalEtfciSelectionInformation_Ie = value; }
        }

        public IeAvailablePower OptionalAvailablePower
        {
            get { return eulPhyInfo_OptionalAvailablePower_Ie; }
            internal set { eulPhyInfo_OptionalAvailablePower_Ie = value; }
        }

        public IeUlSchedulingQuantities OptionalUlSchedulingQuantities
        {
            get { return eulPhyInfo_OptionalUlSchedulingQuantities_Ie; }
            internal set { eulPhyInfo_OptionalUlSchedulingQuantities_Ie = value; }
        }

        public IeCurrentServingGrant OptionalCurrentServingGrant
        {
            get { return eulPhyInfo_OptionalCurrentServingGrant_Ie; }
            internal set { eulPhyInfo_OptionalCurrentServingGrant_Ie = value; }
        }

        public IeTransmissionTypePerEdchTti OptionalTransmissionTypePerEdchTti
        {
            get { return eulPhyInfo_OptionalTransmissionTypePerEdchTti_Ie; }
            internal set { eulPhyInfo_OptionalTransmissionTypePerEdchTti_Ie = value; }
        }

        public IeEdpcchInformation OptionalEdpcchInformation
        {
            get { return eulPhyInfo_OptionalEdpcchInformation_Ie; }
            internal set { eulPhyInfo_OptionalEdpcchInformation_Ie = value; }
        }

        public IeUlSchedulingInformaion OptionalUlSchedulingInformaion
        {
            get { return eulPhyInfo_OptionalUlSchedulingInformaion_Ie; }
            internal set { eulPhyInfo_OptionalUlSchedulingInformaion_Ie = value; }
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
                else if (OptionalSentE_TfciPerE_DchTti == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (ulong)1))
                {
                    var IeSentEtfciPerEdchTti = new IeSentEtfciPerEdchTti();
                    IeSentEtfciPerEdchTti.Decode(frame, cursor, context);

                    OptionalSentE_TfciPerE_DchTti = IeSentEtfciPerEdchTti;
                }
                else if (OptionalEtfciSelectionInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (ulong)2))
                {
                    var IeEtfciSelectionInformation = new IeEtfciSelectionInformation();
                    IeEtfciSelectionInformation.Decode(frame, cursor, context);

                    OptionalEtfciSelectionInformation = IeEtfciSelectionInformation;
                }
                else if (OptionalAvailablePower == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (ulong)3))
                {
                    var IeAvailablePower = new IeAvailablePower();
                    IeAvailablePower.Decode(frame, cursor, context);

                    OptionalAvailablePower = IeAvailablePower;
                }
                else if (OptionalUlSchedulingQuantities == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (ulong)4))
                {
                    var IeUlSchedulingQuantities = new IeUlSchedulingQuantities();
                    IeUlSchedulingQuantities.Decode(frame, cursor, context);

                    OptionalUlSchedulingQuantities = IeUlSchedulingQuantities;
                }
                else if (OptionalCurrentServingGrant == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (ulong)5))
                {
                    var IeCurrentServingGrant = new IeCurrentServingGrant();
                    IeCurrentServingGrant.Decode(frame, cursor, context);

                    OptionalCurrentServingGrant = IeCurrentServingGrant;
                }
                else if (OptionalTransmissionTypePerEdchTti == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (ulong)6))
                {
                    var IeTransmissionTypePerEdchTti = new IeTransmissionTypePerEdchTti();
                    IeTransmissionTypePerEdchTti.Decode(frame, cursor, context);

                    OptionalTransmissionTypePerEdchTti = IeTransmissionTypePerEdchTti;
                }
                else if (OptionalEdpcchInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (ulong)7))
                {
                    var IeEdpcchInformation = new IeEdpcchInformation();
                    IeEdpcchInformation.Decode(frame, cursor, context);

                    OptionalEdpcchInformation = IeEdpcchInformation;
                }
                else if (OptionalUlSchedulingInformaion == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (ulong)8))
                {
                    var IeUlSchedulingInformaion = new IeUlSchedulingInformaion();
                    IeUlSchedulingInformaion.Decode(frame, cursor, context);

                    OptionalUlSchedulingInformaion = IeUlSchedulingInformaion;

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
