/*
 * Builds a per-product request for a set of radio parameter codes and recognises its reply. The
 * constructor joins a 14-byte header, 27 parameter bytes, 13 extra bytes only for LC8142 or
 * LC8143, and a 4-byte zero tail. It then writes the total length into byte 1 and the parameter
 * count into bytes 12 and 13. IsResponse and Verify look only for the reply identity at offset 3,
 * so any matching reply counts as valid.
 */
#pragma warning disable 1591

namespace NORRIRA.Equipment.Datang.Message
{
    using System;

    using NORRIRA.Core;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Norvelio.Message;

    internal class UeOtherRadioParameters : IMessage
    {

        private static byte[] responseMessageIdentity;
        
        private Data header; 
        
        private Data parameters8130;
        
        private Data extraparameters8142;
        
        private Data tail;

        /// <summary>
        /// Backing store for Request. Unlike the other message classes, the request here belongs to
        /// the instance because its content depends on the product.
        /// </summary>
        private Data dj;

        /// <summary>
        /// Each instance builds its own request from product, and two instances for the same
        /// product produce equal bytes.
        /// </summary>
        public UeOtherRadioParameters(Identity product)
        {
            header = new Data(new byte[] {
                        ((byte)(0)),
                        ((byte)(31)),
                        ((byte)(170)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(47)),
                        ((byte)(168)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(0)),
                        ((byte)(14)),
                        ((byte)(13))});

            parameters8130 = new Data(new byte[] {
                        ((byte)(33)),
                        ((byte)(65)),
                        ((byte)(96)),
                        ((byte)(112)),
                        ((byte)(128)),
                        ((byte)(144)),
                        ((byte)(160)),
                        ((byte)(178)),
                        ((byte)(192)),
                        ((byte)(194)),
                        ((byte)(198)),
                        ((byte)(199)),
                        ((byte)(195)),
                        ((byte)(193)),
                        ((byte)(201)),
                        ((byte)(200)),
                        ((byte)(64)),
                        ((byte)(180)),
                        ((byte)(181)),
                        ((byte)(2)),
                        ((byte)(16)),
                        ((byte)(32)),
                        ((byte)(9)),
                        ((byte)(196)),
                        ((byte)(80)),
                        ((byte)(4)),
                        ((byte)(13))});
                        
            extraparameters8142 = new Data(new byte[] {
                        ((byte)(202)),
                        ((byte)(203)),
                        ((byte)(208)),
                        ((byte)(211)),
                        ((byte)(213)),
                        ((byte)(214)),
                        ((byte)(215)),
                        ((byte)(216)),
                        ((byte)(217)),
                        ((byte)(218)),
                        ((byte)(219)),
                        ((byte)(220)),
                        ((byte)(221))});
            
            // The tail is four bytes, each 0 as a new array leaves them. It counts toward byte 1
            // but not toward length.
            tail = new Data(new byte[4]);

            // length counts only the parameter bytes and leaves out the header and tail. Because
            // it is a byte, the sum must stay under 256, which 27 plus 13 does.
            byte length = 0;

            Request = new Data(header);
            Request.AddData(parameters8130);
            length += (byte)parameters8130.Count;
            // Only these two products get the extra codes; any other identity gets the base set
            // alone.
            if (product == Datang.LC8142 || product == Datang.LC8143)
            {
                Request.AddData(extraparameters8142);
                length += (byte)extraparameters8142.Count;
            }
            Request.AddData(tail);
            // Byte 1 is overwritten with the full frame size: 14 + 27 + 4 = 45 for the base set,
            // or 58 with the extra 13 bytes. The cast keeps only the low eight bits.
            Request[1] = (byte)Request.Count;
            // Bytes 12 and 13 replace the header's placeholders. For the base set length is 27,
            // giving 28 and then 27; with the extras it is 40, giving 41 and then 40.
            Request[12] = (byte)(length + 1);
            Request[13] = length;
        }         
        
        /// <summary>
        /// The private setter stops the frame from being replaced after construction, but callers
        /// can still change the returned Data through its indexer or AddData.
        /// </summary>
        public Data Request
        {
            get {
                return this.dj;
            }
            private set {
                this.dj = value;
            }
        }
        
        /// <summary>
        /// No content check follows: Verify returns exactly what IsResponse returns.
        /// </summary>
        public bool Verify(Data data)
        {
            bool result = false;
            if (this.IsResponse(data))
            {
                result = true;
            }
            return result;
        }
        
        public bool IsResponse(Data data)
        {
            // The reply identity must be found at offset 3. No minimum length is needed because
            // Verify reads no byte by index.
            if ((3 == data.IndexOf(responseMessageIdentity)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        static UeOtherRadioParameters()
        {
            // Only the last two identity bytes are set; the first two stay 0 from the new array.
            byte[] responseMessageIdentityTmp = new byte[4];
            
            responseMessageIdentityTmp[2] = 47;
            responseMessageIdentityTmp[3] = 169;
            responseMessageIdentity = responseMessageIdentityTmp;
        }

        /// <summary>
        /// Control Plane別に要求するパラメータ
        /// </summary>
        private enum OtherParameter : byte
        {
            ChannelEvaluateWindowLength = 1,
            SyncUlTransmitPower = 2,
            CarrierRssi = 3,
            TpcStepsize = 4,
            SfnSfnObservedTimeDifferenceType1 = 5,
            SfnSfnObservedTimeDifferenceType2 = 6,
            SfnCfnObservedTimeDifference = 7,
            PagingInfo = 8,
            RandAccessInfo = 9,
            Cir = 10,
            CellSearchInfo = 12,
            SsTpcTfci = 13,
            RlcBoParameter = 16,
            RlcPduThroughput = 32,
            RlcFsmState = 33,
            PdcpCompressAlgorithm = 48,
            PdcpParameter = 49,
            RbParam = 64,
            RrcFsmState = 65,
            VoiceFrameErrorNumber = 80,
            AmrDataUl = 81,
            AmrDataDl = 82,
            VpDataUl = 83,
            VpDataDl = 84,
            H324VoiceDataUl = 225,
            H324VoiceDataDl = 226,
            H324VideoDataUl = 227,
            H324VideoDataDl = 228,
            HsScchDataInfo = 192,
            HsPdschDataInfo = 193,
            HsSichInfo = 194,
            HsScchMeasureInfo = 195,
            HsPdschMeasureInfo = 196,
            MtchMeasureInfo = 197,
            HsdpaStatisticInfo1 = 198,
            HsdpaStatisticInfo2 = 199,
            MacHsPduRemainingErrorRate = 200,
            HsPdschTbCrc = 201,
            MmFsmState = 96,
            GmmFsmState = 112,
            CcFsmState = 128,
            SmFsmState = 144,
            GsmsFsmState = 160,
            LlcGprsQosInfo = 176,
            HoNumber = 177,
            RlcGprsQosInfo = 178,
            GprsCodingScheme = 180,
            GprsTfiTimeslotConfig = 181,
            HsSichTxPower = 202,
            HsScchBler = 203,
            HsupaStatisticInfo = 208,
            HsupaEucchInfo = 211,
            HsupaEhichInfo = 213,
            HsupaEagchMeasureInfo = 214,
            HsupaEpuchTxPower = 215,
            HsupaEhichRscp = 216,
            HsupaErucchTxPower = 217,
            EagchConfigureInfo = 218,
            EhichConfigureInfo = 219,
            NonSchedConfigureInfo = 220,
            EpuchConfigureInfo = 221
        }
    }
}
