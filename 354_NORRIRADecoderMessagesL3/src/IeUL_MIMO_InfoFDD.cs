using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_MIMO_InfoFDD
    {
        #region Properties

        public byte _choice_2 { get; internal set; }
        public Tagcontinue_ Optionalcontinue_ { get; internal set; }
        public TagnewConfiguration OptionalnewConfiguration { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case (byte) 0:
                {
                    Tagcontinue_ tempcontinue_ = new Tagcontinue_();
                    tempcontinue_.Decode(frame, cursor, context);
                    Optionalcontinue_ = tempcontinue_;
                    break;
                }
                case (byte) 1:
                {
                    TagnewConfiguration tempnewConfiguration = new TagnewConfiguration();
                    tempnewConfiguration.Decode(frame, cursor, context);
                    OptionalnewConfiguration = tempnewConfiguration;
                    break;
                }
            }
        }

        #endregion

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcontinue_
        {
            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

            #endregion

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnewConfiguration
        {
            #region Properties

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfiguration { get; internal set; }
            public byte s_e_dpcch_power_offset { get; internal set; }
            public IeE_DCH_MinimumSet_E_TFCI rank2_minimum_E_TFCI { get; internal set; }
            public byte? Optionalinter_stream_compensation { get; internal set; }

            #endregion

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsnewConfiguration = new IeAsn1OptionalBitmap();
                tempBitmapOfOptionalFlagsnewConfiguration.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsnewConfiguration = tempBitmapOfOptionalFlagsnewConfiguration;
                s_e_dpcch_power_offset = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                IeE_DCH_MinimumSet_E_TFCI temprank2_minimum_E_TFCI = new IeE_DCH_MinimumSet_E_TFCI();
                temprank2_minimum_E_TFCI.Decode(frame, cursor, context);
                rank2_minimum_E_TFCI = temprank2_minimum_E_TFCI;
                if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(0))
                {
                    Optionalinter_stream_compensation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
            }

            #endregion

        }
    }
}
