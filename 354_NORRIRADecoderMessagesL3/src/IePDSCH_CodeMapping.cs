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
    public class IePDSCH_CodeMapping
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeSecondaryScramblingCode Optionaldl_ScramblingCode { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public IeCodeRange OptionalcodeRange { get; internal set; }
        public IeDSCH_MappingList Optionaltfci_Range { get; internal set; }
        public IePDSCH_CodeInfoList Optionalexplicit_config { get; internal set; }
        public IeReplacedPDSCH_CodeInfoList Optionalreplace { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSecondaryScramblingCode tempdl_ScramblingCode = new IeSecondaryScramblingCode();
                tempdl_ScramblingCode.Decode(frame, cursor, context);
                Optionaldl_ScramblingCode = tempdl_ScramblingCode;
            }
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case (byte) 0:
                {
                    IeCodeRange tempcodeRange = new IeCodeRange();
                    tempcodeRange.Decode(frame, cursor, context);
                    OptionalcodeRange = tempcodeRange;
                    break;
                }
                case (byte) 1:
                {
                    IeDSCH_MappingList temptfci_Range = new IeDSCH_MappingList();
                    temptfci_Range.Decode(frame, cursor, context);
                    Optionaltfci_Range = temptfci_Range;
                    break;
                }
                case (byte) 2:
                {
                    IePDSCH_CodeInfoList tempexplicit_config = new IePDSCH_CodeInfoList();
                    tempexplicit_config.Decode(frame, cursor, context);
                    Optionalexplicit_config = tempexplicit_config;
                    break;
                }
                case (byte) 3:
                {
                    IeReplacedPDSCH_CodeInfoList tempreplace = new IeReplacedPDSCH_CodeInfoList();
                    tempreplace.Decode(frame, cursor, context);
                    Optionalreplace = tempreplace;
                    break;
                }
            }
        }

        #endregion

    }
}
