using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Internal
{
    /// <summary>
    /// File contains implementation of IE for InternalIeCdmaDecoderStatus Message format.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCdmaDecoderStatus
    {
        #region Member Variables

        private byte _ReportFormat;
        private IeCdmaDecoderStatus_Bit8 _OptionalatState;
        private IeCdmaDecoderStatus_Bit16_Signed _OptionalpnInc;
        private IeCdmaDecoderStatus_Bit16_Signed _OptionalstartPn;
        private IeCdmaDecoderStatus_Bit32 _OptionalcellRadius;
        #endregion

        #region Properties
        /// <summary>
        /// 1: Need, 0: N/A (scalar)
        /// Field Name: cdma_DecoderStatus.reportFormat
        /// </summary>
        public byte ReportFormat
        {
            get { return this._ReportFormat; }
            internal set {this._ReportFormat = value; }
        }

        /// <summary>
        /// phone or network TCH/PCH/Falcon state; 0 = unknown, 1 = Init, 2 = Idle,
        /// 3 = Access, 4 = Traffic, 5 = Corrupt State Recovery (CSR), 6 = Slotted,
        /// 7 = Shutdown, 8 = Ocll; only valid if low latency and report format 2; see A.6 for
        /// other possible values
        /// Field Name: .atState
        /// </summary>
        public IeCdmaDecoderStatus_Bit8 OptionalatState
        {
            get { return this._OptionalatState; }
            internal set {this._OptionalatState = value; }
        }

        /// <summary>
        /// pn increment (chip) * 0x8000; valid for ho and idle report format3
        /// Field Name: .pnInc
        /// </summary>
        public IeCdmaDecoderStatus_Bit16_Signed OptionalpnInc
        {
            get { return this._OptionalpnInc; }
            internal set {this._OptionalpnInc = value; }
        }

        /// <summary>
        /// For report format3: Same as startPn in cdma_OtaReqMsg . For report format2:
        /// starting pn (chip) * 0x8000 for ho attempt; valid for ho report format
        /// Field Name: .startPn
        /// </summary>
        public IeCdmaDecoderStatus_Bit16_Signed OptionalstartPn
        {
            get { return this._OptionalstartPn; }
            internal set {this._OptionalstartPn = value; }
        }

        /// <summary>
        /// Cell radius estimate in meters, -1 = unknown, NOTE: minimum radius if none is
        /// acquired default = 2048, maximum = 16383; valid for data call session open only and
        /// report format1
        /// Field Name: .cellRadius
        /// </summary>
        public IeCdmaDecoderStatus_Bit32 OptionalcellRadius
        {
            get { return this._OptionalcellRadius; }
            internal set {this._OptionalcellRadius = value; }
        }
        #endregion

        #region Methods

        ///<summary>
        /// Decode a IeCdmaDecoderStatus from the network frame
        ///</summary>
        ///<param name="frame">Data frame to be decoded</param>
        /// <param name="cursor">Cursor pointed to the next bit to decode</param>
        /// <param name="context">Decoder Context, containing the messages decoded so far </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode ReportFormat

            this.ReportFormat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            bool @Option0x00 = false;
            while (!@Option0x00)
            {
                if (this.OptionalatState == null &&
                    DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                {
                    // Decode Optinal Element: atState
                    IeCdmaDecoderStatus_Bit8 atState = new IeCdmaDecoderStatus_Bit8();
                    atState.Decode(frame, cursor, context);
                    this.OptionalatState = atState;
                }
                else if (this.OptionalpnInc == null &&
                    DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
                {
                    // Decode Optinal Element: pnInc
                    IeCdmaDecoderStatus_Bit16_Signed pnInc = new IeCdmaDecoderStatus_Bit16_Signed();
                    pnInc.Decode(frame, cursor, context);
                    this.OptionalpnInc = pnInc;
                }
                else if (this.OptionalstartPn == null &&
                    DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
                {
                    // Decode Optinal Element: startPn
                    IeCdmaDecoderStatus_Bit16_Signed startPn = new IeCdmaDecoderStatus_Bit16_Signed();
                    startPn.Decode(frame, cursor, context);
                    this.OptionalstartPn = startPn;
                }
                else if (this.OptionalcellRadius == null &&
                    DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
                {
                    // Decode Optinal Element: cellRadius
                    IeCdmaDecoderStatus_Bit32 cellRadius = new IeCdmaDecoderStatus_Bit32();
                    cellRadius.Decode(frame, cursor, context);
                    this.OptionalcellRadius = cellRadius;
                }
                else
                {
                    @Option0x00 = true;
                }
            }
        }
        #endregion
    }
}
