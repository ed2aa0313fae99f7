using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_SecondaryCellInfoFDD_r9
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public Tagcontinue_ Optionalcontinue_ { get; internal set; }
        public TagnewConfiguration OptionalnewConfiguration { get; internal set; }
        public IeSecondaryCellMIMOparametersFDD OptionalsecondaryCellMIMOparameters { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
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
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSecondaryCellMIMOparametersFDD tempsecondaryCellMIMOparameters = new IeSecondaryCellMIMOparametersFDD();
                tempsecondaryCellMIMOparameters.Decode(frame, cursor, context);
                OptionalsecondaryCellMIMOparameters = tempsecondaryCellMIMOparameters;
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
            private ReadOnlyCollection<IeHS_SCCH_Codes> m__sequence_1;

            #region Properties

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfiguration { get; internal set; }
            public IeH_RNTI new_H_RNTI { get; internal set; }
            public IeDummyIE Optionaldl_64QAM_Configured { get; internal set; }
            public HS_DSCH_TBSizeTable? Optionalhs_DSCH_TBSizeTable { get; internal set; }
            public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
            public IeSecondaryScramblingCode Optionaldl_ScramblingCode { get; internal set; }
            public byte _sequence_1_size { get; internal set; }
            public ReadOnlyCollection<IeHS_SCCH_Codes> _sequence_1
            {
                get
                {
                    if (m__sequence_1 == null)
                    {
                          m__sequence_1 = new ReadOnlyCollection<IeHS_SCCH_Codes>(new List<IeHS_SCCH_Codes>());
                    }
                    return m__sequence_1;
                }
                internal set { m__sequence_1 = value; }
            }

            public IeMeasurementPowerOffset measurementPowerOffset { get; internal set; }
            public IeUARFCN uarfcn_DL { get; internal set; }
            public IeDummyIE OptionaldifferentTxModeFromServingHS_DSCHCell { get; internal set; }

            #endregion

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsnewConfiguration = new IeAsn1OptionalBitmap();
                tempBitmapOfOptionalFlagsnewConfiguration.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlagsnewConfiguration = tempBitmapOfOptionalFlagsnewConfiguration;
                IeH_RNTI tempnew_H_RNTI = new IeH_RNTI();
                tempnew_H_RNTI.Decode(frame, cursor, context);
                new_H_RNTI = tempnew_H_RNTI;
                if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(0))
                {
                    IeDummyIE tempdl_64QAM_Configured = new IeDummyIE();
                    tempdl_64QAM_Configured.Decode(frame, cursor, context);
                    Optionaldl_64QAM_Configured = tempdl_64QAM_Configured;
                }
                if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(1))
                {
                    int temphs_DSCH_TBSizeTable = 0;
                    Optionalhs_DSCH_TBSizeTable = (HS_DSCH_TBSizeTable)temphs_DSCH_TBSizeTable;
                }
                IePrimaryCPICH_Info tempprimaryCPICH_Info = new IePrimaryCPICH_Info();
                tempprimaryCPICH_Info.Decode(frame, cursor, context);
                primaryCPICH_Info = tempprimaryCPICH_Info;
                if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(2))
                {
                    IeSecondaryScramblingCode tempdl_ScramblingCode = new IeSecondaryScramblingCode();
                    tempdl_ScramblingCode.Decode(frame, cursor, context);
                    Optionaldl_ScramblingCode = tempdl_ScramblingCode;
                }
                _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
                int len_sequence_1;
                if (_sequence_1_size > 4)
                {
                    len_sequence_1 = 4;
                }
                else
                {
                    len_sequence_1 = _sequence_1_size;
                }
                List<IeHS_SCCH_Codes> _sequence_1_t = new List<IeHS_SCCH_Codes>(len_sequence_1);
                for (int i = 0; i < 4 && i < _sequence_1_size; i++)
                {
                    IeHS_SCCH_Codes temp_sequence_1 = new IeHS_SCCH_Codes();
                    temp_sequence_1.Decode(frame, cursor, context);
                    _sequence_1_t.Add(temp_sequence_1);
                }
                _sequence_1 = new ReadOnlyCollection<IeHS_SCCH_Codes>(_sequence_1_t);
                IeMeasurementPowerOffset tempmeasurementPowerOffset = new IeMeasurementPowerOffset();
                tempmeasurementPowerOffset.Decode(frame, cursor, context);
                measurementPowerOffset = tempmeasurementPowerOffset;
                IeUARFCN tempuarfcn_DL = new IeUARFCN();
                tempuarfcn_DL.Decode(frame, cursor, context);
                uarfcn_DL = tempuarfcn_DL;
                if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(3))
                {
                    IeDummyIE tempdifferentTxModeFromServingHS_DSCHCell = new IeDummyIE();
                    tempdifferentTxModeFromServingHS_DSCHCell.Decode(frame, cursor, context);
                    OptionaldifferentTxModeFromServingHS_DSCHCell = tempdifferentTxModeFromServingHS_DSCHCell;
                }
            }

            #endregion

        }
    }
}
