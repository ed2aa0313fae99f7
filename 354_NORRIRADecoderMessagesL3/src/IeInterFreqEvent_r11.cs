namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    ///IeInterFreqEvent_r11 contains PDU/IE class representation for the asn.1 Information Element InterFreqEvent_r11.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqEvent_r11
    {
        public byte _choice_2 { get; internal set; }
        /// <summary>
        /// Optionalevent2a. Contains selected choice information.
        /// </summary>
        public IeEvent2a_r11 Optionalevent2a { get; internal set; }
        /// <summary>
        /// Optionalevent2b. Contains selected choice information.
        /// </summary>
        public IeEvent2b_r11 Optionalevent2b { get; internal set; }
        /// <summary>
        /// Optionalevent2c. Contains selected choice information.
        /// </summary>
        public IeEvent2c_r11 Optionalevent2c { get; internal set; }
        /// <summary>
        /// Optionalevent2d. Contains selected choice information.
        /// </summary>
        public IeEvent2d_r10 Optionalevent2d { get; internal set; }
        /// <summary>
        /// Optionalevent2e. Contains selected choice information.
        /// </summary>
        public IeEvent2e_r11 Optionalevent2e { get; internal set; }
        /// <summary>
        /// Optionalevent2f. Contains selected choice information.
        /// </summary>
        public IeEvent2f_r10 Optionalevent2f { get; internal set; }

        /// <summary>
        /// This method is used to decode IeInterFreqEvent_r11 from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            switch(this._choice_2)
            {
                case 0:
                    IeEvent2a_r11 _optionalevent2a_ = new IeEvent2a_r11();
                    _optionalevent2a_.Decode(frame, cursor, context);
                    this.Optionalevent2a = _optionalevent2a_;
                    break;
                case 1:
                    IeEvent2b_r11 _optionalevent2b_ = new IeEvent2b_r11();
                    _optionalevent2b_.Decode(frame, cursor, context);
                    this.Optionalevent2b = _optionalevent2b_;
                    break;
                case 2:
                    IeEvent2c_r11 _optionalevent2c_ = new IeEvent2c_r11();
                    _optionalevent2c_.Decode(frame, cursor, context);
                    this.Optionalevent2c = _optionalevent2c_;
                    break;
                case 3:
                    IeEvent2d_r10 _optionalevent2d_ = new IeEvent2d_r10();
                    _optionalevent2d_.Decode(frame, cursor, context);
                    this.Optionalevent2d = _optionalevent2d_;
                    break;
                case 4:
                    IeEvent2e_r11 _optionalevent2e_ = new IeEvent2e_r11();
                    _optionalevent2e_.Decode(frame, cursor, context);
                    this.Optionalevent2e = _optionalevent2e_;
                    break;
                case 5:
                    IeEvent2f_r10 _optionalevent2f_ = new IeEvent2f_r10();
                    _optionalevent2f_.Decode(frame, cursor, context);
                    this.Optionalevent2f = _optionalevent2f_;
                    break;
            }
        }
    }
    }
