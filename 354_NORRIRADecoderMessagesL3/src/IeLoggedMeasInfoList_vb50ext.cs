using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    //AsnRef: TS 136331 9.1.1.10

    /// <summary>
    /// Class representing the Information Element 'LoggedMeasInfoList-v1090-IEs'. 
    /// Reporting of logged measurements
    /// 
    /// Source specification:  TS 136331 9.1.1.10
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasInfoList_vb50ext
    {

        public byte _choice_2 { get; internal set; }
        public IeLoggedMeasInfoList_FDD_vb50ext OptionalfddloggedMeasInfoList { get; internal set; }

        public IeLoggedMeasInfoList_TDD128_vb50ext OptionaltddloggedMeasInfoList { get; internal set; }

      //AsnRef:   P0/F/MS/N alation: None CHOICE Directly accessible
        /// <summary>
        /// Decodes information element from a stream of unaligned bits.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // CHOICE mechanism 
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


            switch (_choice_2)
            {
                case 0: //FDD
                    {
                        IeLoggedMeasInfoList_FDD_vb50ext fddloggedMeasInfoList;
                        fddloggedMeasInfoList = new IeLoggedMeasInfoList_FDD_vb50ext();
                        fddloggedMeasInfoList.Decode(frame, cursor, context);
                        OptionalfddloggedMeasInfoList = fddloggedMeasInfoList;
                        break;
                    }
                case 1: //TDD
                    {
                        IeLoggedMeasInfoList_TDD128_vb50ext tddloggedMeasInfoList;
                        tddloggedMeasInfoList = new IeLoggedMeasInfoList_TDD128_vb50ext();
                        tddloggedMeasInfoList.Decode(frame, cursor, context);
                        OptionaltddloggedMeasInfoList = tddloggedMeasInfoList;
                        break;
                    }

                default:
                    break;


            }

        }
    }
}
