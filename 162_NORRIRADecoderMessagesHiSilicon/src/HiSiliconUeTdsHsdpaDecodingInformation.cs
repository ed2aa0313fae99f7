/*
 * Decodes one HiSilicon TD-SCDMA HSDPA decoding-information report from a raw frame into typed
 * properties. The framework gets an instance through the static IdentifyMessage or CreateMessage
 * entry points, and both only build an empty object. No property holds payload data until
 * DecodeMessage runs. DecodeMessage first lets the base reported-data message decode its part,
 * then reads thirty-six values in a fixed sequence from the same cursor and assigns each through
 * an internal property setter. Most values are kept as raw 16-bit unsigned words; only the
 * modulation (cast to an enum) and the SCCH RSCP (scaled to a double) are converted.
 */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// TDS DT HSDPA Decoding Information
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayNameAttribute("TDS DT HSDPA Decoding Information")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0x7005D072, typeof(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    public class HiSiliconUeTdsHsdpaDecodingInformation : global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage
    {

        /// <summary>
        /// Fields are declared in the same order that DecodeMessage reads them, so this list
        /// mirrors the payload layout after the base part. Each field keeps its type's default,
        /// zero, until decoding assigns it. Adding, removing or moving a field therefore means
        /// changing the matching read in DecodeMessage at the same position, or every later value
        /// shifts.
        /// </summary>
        private ushort uartBuffSubFn;

        private ushort uartBuffState;

        private ushort uartBuff504;

        private ushort uartMsgId;

        private ushort uartBuffData4;

        private ushort uartBuffData5;

        /// <summary>
        /// Holds the enum produced by casting the raw modulation read. The cast does not check the
        /// number, so a code with no named enum member is still stored as that number.
        /// </summary>
        private NORRIRA.Decoder.Messages.HiSilicon.DschModulation dschModulation;

        private ushort dschTbsize;

        private ushort newDataInd;

        private ushort dschHarqProcessNum;

        private ushort uartBuffData10;

        private ushort dschTsNum;

        private ushort dschTsBitmap;

        private ushort uartBuffData13;

        private ushort uartBuffData14;

        private ushort uartBuffData15;

        private ushort dschRv;

        private ushort uartBuffData17;

        private ushort uartBuffData18;

        private ushort uartBuffData19;

        private ushort uartBuffData20;

        private ushort uartBuffData21;

        private ushort uartBuffData22;

        private ushort uartBuffData23;

        private ushort uartBuffData24;

        private ushort uartBuffData25;

        private ushort uartBuffData26;

        private ushort uartBuffData27;

        private ushort uartBuffData28;

        private ushort uartBuffData29;

        /// <summary>
        /// Kept as the raw unsigned word; no scaling is applied to it, unlike the RSCP field read
        /// two positions later.
        /// </summary>
        private ushort scchSir;

        private ushort uartBuffData31;

        private ushort uartBuffData32;

        /// <summary>
        /// This is the only field that keeps a scaled signed value rather than a raw word. It
        /// stores the division result computed in DecodeMessage.
        /// </summary>
        private double scchRscp;

        private ushort dschSf;

        /// <summary>
        /// This is the last value read. No field or byte after it is decoded by this class.
        /// </summary>
        private ushort uartBuffData35;

        /// <summary>
        /// Identify message
        /// </summary>
        /// <param name="manager">Hierarchy manager parameter</param>
        /// <param name="cursor">Cursor parameter</param>
        /// <param name="data">Data frame parameter</param>
        /// <param name="context">Message identification context parameter</param>
        /// <returns>Message object</returns>
        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Hands object creation to the framework's DecodedMessage helper, passing only the
            // manager, the frame and this concrete type. The cursor and identification context
            // given to this method are not passed on.
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsHsdpaDecodingInformation));
        }

        /// <summary>
        /// Create event
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Data frame.</param>
        /// <returns>Message</returns>
        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            // Builds an undecoded instance through the protected constructor. The caller must
            // still invoke DecodeMessage with a frame and cursor before any property carries
            // payload data; until then every numeric property reads 0.
            return new HiSiliconUeTdsHsdpaDecodingInformation(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HiSiliconUeTdsHsdpaDecodingInformation"/> class.
        /// </summary>
        /// <param name="identity">Message Identity parameter</param>
        /// <param name="data">Data frame parameter</param>
        protected HiSiliconUeTdsHsdpaDecodingInformation(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
            base(identity, data)
        {
        }


        /// <summary>Gets or sets the UartBuffSubFn value</summary>
        /// <length>2</length>
        public ushort UartBuffSubFn
        {
            get
            {
                return this.uartBuffSubFn;
            }
            // The setter is internal, so code outside the assembly can only read these values.
            // DecodeMessage fills every property through setters like this one rather than writing
            // the fields directly.
            internal set
            {
                this.uartBuffSubFn = value;
            }
        }


        /// <summary>Gets or sets the UartBuffState value</summary>
        /// <length>2</length>
        public ushort UartBuffState
        {
            get
            {
                return this.uartBuffState;
            }
            internal set
            {
                this.uartBuffState = value;
            }
        }


        /// <summary>Gets or sets the UartBuff504 value</summary>
        /// <length>2</length>
        public ushort UartBuff504
        {
            get
            {
                return this.uartBuff504;
            }
            internal set
            {
                this.uartBuff504 = value;
            }
        }


        /// <summary>Gets or sets the UartMsgId value</summary>
        /// <length>2</length>
        public ushort UartMsgId
        {
            get
            {
                return this.uartMsgId;
            }
            internal set
            {
                this.uartMsgId = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData4 value</summary>
        /// <length>2</length>
        public ushort UartBuffData4
        {
            get
            {
                return this.uartBuffData4;
            }
            internal set
            {
                this.uartBuffData4 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData5 value</summary>
        /// <length>2</length>
        public ushort UartBuffData5
        {
            get
            {
                return this.uartBuffData5;
            }
            internal set
            {
                this.uartBuffData5 = value;
            }
        }


        /// <summary>Gets or sets the DschModulation value</summary>
        /// <length>0</length>
        public NORRIRA.Decoder.Messages.HiSilicon.DschModulation DschModulation
        {
            get
            {
                // Returns the enum produced from the 32-bit read in DecodeMessage, or the enum's
                // zero value if decoding has not run.
                return this.dschModulation;
            }
            // Expects a value that is already an enum. DecodeMessage does the integer-to-enum
            // conversion before calling this setter.
            internal set
            {
                this.dschModulation = value;
            }
        }


        /// <summary>Gets or sets the DschTbsize value</summary>
        /// <length>2</length>
        public ushort DschTbsize
        {
            get
            {
                return this.dschTbsize;
            }
            internal set
            {
                this.dschTbsize = value;
            }
        }


        /// <summary>Gets or sets the NewDataInd value</summary>
        /// <length>2</length>
        public ushort NewDataInd
        {
            get
            {
                return this.newDataInd;
            }
            internal set
            {
                this.newDataInd = value;
            }
        }


        /// <summary>Gets or sets the DschHarqProcessNum value</summary>
        /// <length>2</length>
        public ushort DschHarqProcessNum
        {
            get
            {
                return this.dschHarqProcessNum;
            }
            internal set
            {
                this.dschHarqProcessNum = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData10 value</summary>
        /// <length>2</length>
        public ushort UartBuffData10
        {
            get
            {
                return this.uartBuffData10;
            }
            internal set
            {
                this.uartBuffData10 = value;
            }
        }


        /// <summary>Gets or sets the DschTsNum value</summary>
        /// <length>2</length>
        public ushort DschTsNum
        {
            get
            {
                return this.dschTsNum;
            }
            internal set
            {
                this.dschTsNum = value;
            }
        }


        /// <summary>Gets or sets the DschTsBitmap value</summary>
        /// <length>2</length>
        public ushort DschTsBitmap
        {
            get
            {
                // Returns all 16 bits exactly as received. This class does no per-bit decoding, so
                // callers must test individual bits themselves.
                return this.dschTsBitmap;
            }
            internal set
            {
                this.dschTsBitmap = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData13 value</summary>
        /// <length>2</length>
        public ushort UartBuffData13
        {
            get
            {
                return this.uartBuffData13;
            }
            internal set
            {
                this.uartBuffData13 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData14 value</summary>
        /// <length>2</length>
        public ushort UartBuffData14
        {
            get
            {
                return this.uartBuffData14;
            }
            internal set
            {
                this.uartBuffData14 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData15 value</summary>
        /// <length>2</length>
        public ushort UartBuffData15
        {
            get
            {
                return this.uartBuffData15;
            }
            internal set
            {
                this.uartBuffData15 = value;
            }
        }


        /// <summary>Gets or sets the DschRv value</summary>
        /// <length>2</length>
        public ushort DschRv
        {
            get
            {
                return this.dschRv;
            }
            internal set
            {
                this.dschRv = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData17 value</summary>
        /// <length>2</length>
        public ushort UartBuffData17
        {
            get
            {
                return this.uartBuffData17;
            }
            internal set
            {
                this.uartBuffData17 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData18 value</summary>
        /// <length>2</length>
        public ushort UartBuffData18
        {
            get
            {
                return this.uartBuffData18;
            }
            internal set
            {
                this.uartBuffData18 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData19 value</summary>
        /// <length>2</length>
        public ushort UartBuffData19
        {
            get
            {
                return this.uartBuffData19;
            }
            internal set
            {
                this.uartBuffData19 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData20 value</summary>
        /// <length>2</length>
        public ushort UartBuffData20
        {
            get
            {
                return this.uartBuffData20;
            }
            internal set
            {
                this.uartBuffData20 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData21 value</summary>
        /// <length>2</length>
        public ushort UartBuffData21
        {
            get
            {
                return this.uartBuffData21;
            }
            internal set
            {
                this.uartBuffData21 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData22 value</summary>
        /// <length>2</length>
        public ushort UartBuffData22
        {
            get
            {
                return this.uartBuffData22;
            }
            internal set
            {
                this.uartBuffData22 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData23 value</summary>
        /// <length>2</length>
        public ushort UartBuffData23
        {
            get
            {
                return this.uartBuffData23;
            }
            internal set
            {
                this.uartBuffData23 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData24 value</summary>
        /// <length>2</length>
        public ushort UartBuffData24
        {
            get
            {
                return this.uartBuffData24;
            }
            internal set
            {
                this.uartBuffData24 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData25 value</summary>
        /// <length>2</length>
        public ushort UartBuffData25
        {
            get
            {
                return this.uartBuffData25;
            }
            internal set
            {
                this.uartBuffData25 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData26 value</summary>
        /// <length>2</length>
        public ushort UartBuffData26
        {
            get
            {
                return this.uartBuffData26;
            }
            internal set
            {
                this.uartBuffData26 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData27 value</summary>
        /// <length>2</length>
        public ushort UartBuffData27
        {
            get
            {
                return this.uartBuffData27;
            }
            internal set
            {
                this.uartBuffData27 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData28 value</summary>
        /// <length>2</length>
        public ushort UartBuffData28
        {
            get
            {
                return this.uartBuffData28;
            }
            internal set
            {
                this.uartBuffData28 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData29 value</summary>
        /// <length>2</length>
        public ushort UartBuffData29
        {
            get
            {
                return this.uartBuffData29;
            }
            internal set
            {
                this.uartBuffData29 = value;
            }
        }


        /// <summary>Gets or sets the ScchSir value</summary>
        /// <length>2</length>
        public ushort ScchSir
        {
            get
            {
                // Returns the unsigned word as received. Unlike ScchRscp, no sign handling or
                // division by 8 is applied.
                return this.scchSir;
            }
            internal set
            {
                this.scchSir = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData31 value</summary>
        /// <length>2</length>
        public ushort UartBuffData31
        {
            get
            {
                return this.uartBuffData31;
            }
            internal set
            {
                this.uartBuffData31 = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData32 value</summary>
        /// <length>2</length>
        public ushort UartBuffData32
        {
            get
            {
                return this.uartBuffData32;
            }
            internal set
            {
                this.uartBuffData32 = value;
            }
        }


        /// <summary>Gets or sets the ScchRscp value</summary>
        /// <length>2</length>
        public double ScchRscp
        {
            get
            {
                // Returns the raw signed reading divided by 8, so results step in units of 0.125
                // between -4096.0 and 4095.875. For example, raw 0xFF88 reads as -120 and is
                // returned as -15.0.
                return this.scchRscp;
            }
            // Stores the value already scaled in DecodeMessage. Assigning a raw reading here would
            // skip the division by 8 and give a value eight times too large.
            internal set
            {
                this.scchRscp = value;
            }
        }


        /// <summary>Gets or sets the DschSf value</summary>
        /// <length>2</length>
        public ushort DschSf
        {
            get
            {
                return this.dschSf;
            }
            internal set
            {
                this.dschSf = value;
            }
        }


        /// <summary>Gets or sets the UartBuffData35 value</summary>
        /// <length>2</length>
        public ushort UartBuffData35
        {
            get
            {
                // Exposes the final value read from the payload; its position after DschSf fixes
                // where it sits in the frame.
                return this.uartBuffData35;
            }
            internal set
            {
                this.uartBuffData35 = value;
            }
        }

        /// <summary>
        /// Decode messages
        /// </summary>
        /// <param name="frame">Dataframe to decode.</param>
        /// <param name="cursor">Cursor to decode.</param>
        /// <param name="context">Decode context.</param>
        protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base decode runs first on the same cursor, so every read below starts where the
            // base leaves it. Moving this call, or adding a read before it, would shift all
            // thirty-six values that follow.
            base.DecodeMessage(frame, cursor, context);
            // Each reader call gets the same shared cursor object, and each following call is
            // expected to yield the next field. The decode therefore depends on the cursor moving
            // forward with every read. Each 16-bit read uses little-endian order, so bytes 0x34
            // then 0x12 give 0x1234 (4660).
            this.UartBuffSubFn = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffState = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuff504 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartMsgId = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData4 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Six unsigned words come before the modulation field, so twelve bytes past the base's
            // position are consumed before it is read.
            this.UartBuffData5 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The modulation comes from the 32-bit little-endian reader called with an extra
            // argument of 16, and the unsigned result is cast to int. In C#'s default unchecked
            // context, a value above int.MaxValue becomes negative rather than throwing.
            int tempDschModulation = (int)global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            // The enum cast accepts any integer. An unrecognised code is therefore kept as its
            // number instead of failing the decode.
            this.DschModulation = (global::NORRIRA.Decoder.Messages.HiSilicon.DschModulation)tempDschModulation;
            // From here through UartBuffData32, every value is a plain unsigned 16-bit read with
            // no scaling, stored exactly as received. Their relative order is the only thing tying
            // each property to its bytes.
            this.DschTbsize = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NewDataInd = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DschHarqProcessNum = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData10 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DschTsNum = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DschTsBitmap = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData13 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData14 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData15 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Like its neighbours, DschRv is taken as the raw word. Any range check on it would
            // have to be added here, since the setter accepts any ushort.
            this.DschRv = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData17 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData18 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData19 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData20 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData21 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData22 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData23 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData24 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData25 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData26 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData27 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData28 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData29 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // ScchSir is stored as an unsigned word even though the RSCP value read shortly after
            // is signed. A value with the top bit set, such as 0xFFF0, is therefore kept as 65520,
            // not as a negative number.
            this.ScchSir = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData31 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData32 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Turns a raw RSCP reading into the stored value by dividing by 8.0. The
            // floating-point divisor keeps the fraction where integer division would drop it: -13
            // gives -1.625, not -1.
            System.Func<short, double> measScchRscp = delegate (short x) { return x / 8.0; };
            // This is the only signed read in the method. The two bytes are read as a short, so
            // values with the top bit set come out negative before scaling: raw 0xFF88 is -120 and
            // is stored as -15.0, while raw 0x0064 is 100 and becomes 12.5.
            this.ScchRscp = measScchRscp(global::NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            // The last two reads are plain unsigned words. If the frame ran out before them and
            // the reader threw, the properties already assigned in this method would stay set and
            // these two would keep their previous values, because assignments happen one by one as
            // each read completes.
            this.DschSf = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.UartBuffData35 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
