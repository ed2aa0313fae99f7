using System;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
#region EMP NameSpaces

#endregion EMP NameSpaces

namespace NORRIRA.Decoder.Messages.L3
{
    #region EMP Comment Section
    //
    //NOTE: THIS FILE IS AUTO-GENERATED
    //

    // ***************************************** Class IeUE_Positioning_GANSS_ReferenceTime
    /// <summary>
    ///Information relates to GANSS reference time
    /// </summary>
    #endregion
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_ReferenceTime
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public System.UInt16? OptionalganssDay { get; internal set; }
        /// <summary>
        ///Present if bit 0 of BitmOfOptionalFields is set
        /// </summary>
        #region EMP Property Section

        #endregion
        public UInt32 ganssTod { get; internal set; }
        #region EMP Property Section
        #endregion
        public System.Byte? OptionalganssTodUncertainty { get; internal set; }
        /// <summary>
        ///Present if bit 1 of BitmOfOptionalFields is set
        /// </summary>
        #region EMP Property Section

        #endregion
        public System.Byte? OptionalganssTimeId { get; internal set; }
        /// <summary>
        ///Present if bit 2 of BitmOfOptionalFields is set
        /// </summary>
        #region EMP Property Section
        #endregion
        public Tagutran_ganssreferenceTime Optionalutran_ganssreferenceTime { get; internal set; }
        /// <summary>
        ///Present if bit 3 of BitmOfOptionalFields is set
        /// </summary>
        #region EMP Property Section


        #endregion
        public Tutran_Ganss_DriftRate? Optionaltutran_ganss_driftRate { get; internal set; }
        /// <summary>
        ///Present if bit 4 of BitmOfOptionalFields is set
        /// </summary>
        #region EMP Property Section
        #endregion
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsTemp;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalganssDay = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
            }

            ganssTod = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalganssTodUncertainty = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                OptionalganssTimeId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                Tagutran_ganssreferenceTime Optionalutran_ganssreferenceTimeTemp = new Tagutran_ganssreferenceTime();
                Optionalutran_ganssreferenceTimeTemp.Decode(frame, cursor, context);
                Optionalutran_ganssreferenceTime = Optionalutran_ganssreferenceTimeTemp;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                int Optionaltutran_ganss_driftRateTemp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                Optionaltutran_ganss_driftRate = (Tutran_Ganss_DriftRate)Optionaltutran_ganss_driftRateTemp;
            }

        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode

        #region EMP Extensibility

        #region Class Tagutran_ganssreferenceTime
        /// <summary>
        ///Specifies the ganss_RefTime value of the reference cell numbers
        /// </summary>
        #region EMP Comment Section
        //
        //NOTE: THIS FILE IS AUTO-GENERATED
        //

        // ***************************************** Class Tagutran_ganssreferenceTime
        /// <summary>
        ///Specifies the ganss_RefTime value of the reference cell numbers
        /// </summary>
        #endregion
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagutran_ganssreferenceTime
        {
            /// <summary>
            ///Specifies the cell timing difference between the ganss_TOD specified in Milli Seconds and the starting time of the Radio Frames of each of the reference cell numbers indicated, with an accuracy of +/ - Chip. The starting time of the Radio Frames is the time at which a Radio Frame is transmitted in case the SCH is not included in the cell or is transmitted in case the SCH is included in the cell. If set to "0", this indicates exact alignment between GANSS_TOD and the start of a radio frame. Values greater than 0 indicate the cell transmission time is larger than GANSS_TOD. For cells with SCH, the value shall fall within 0 to 38399; for Frame Type 1 cells without SCH, the value shall fall within 0 to 149; for Frame Type 2 cells without SCH, the value shall fall within 0 to 5119.For 3.84Mcps TDD with UARFCN>10054: If the SFN-SFN and SFN-SFN With Short Code algorithms are used (for ganss_UE_Clock_Info cases) or FDD (for UE time base Info), then Cell Timing is relative to the SFN of the start of a Radio Frame on the PCCPCH of the TDD cell. This applies to both a TDD cell with SCH and one without.If the algorithms involving short scrambling codes are used (only applicable to ganss_UE_Clock_Info and when SCH is present), then Cell Timing is taken as relative to the SCH.For 1.28Mcps TDD, Cell Timing is relative to the start of a Radio Frame on the PCCPCH of the TDD cell. This applies to a cell with and without a SCH.

        /// </summary>
        #region EMP IE Variables
        public UInt32 timingOfCellFrames { get; internal set; }
        #endregion
        public System.Byte _choice_2 { get; internal set; }
        public IePrimaryCPICH_Info Optionalfddprimary_CPICH_Info { get; internal set; }
         
        public IeCellParametersID OptionaltddcellParameters { get; internal set; }
         
        public UInt16 referenceSfn { get; internal set; }
        #region EMP IE Encode/Decode

        #region Decoding
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            timingOfCellFrames = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 22);

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {

                case 0:
                    IePrimaryCPICH_Info Optionalfddprimary_CPICH_InfoTemp = new IePrimaryCPICH_Info();
                    Optionalfddprimary_CPICH_InfoTemp.Decode(frame, cursor, context);
                    Optionalfddprimary_CPICH_Info = Optionalfddprimary_CPICH_InfoTemp;
                    break;
                case 1:
                    IeCellParametersID OptionaltddcellParametersTemp = new IeCellParametersID();
                    OptionaltddcellParametersTemp.Decode(frame, cursor, context);
                    OptionaltddcellParameters = OptionaltddcellParametersTemp;
                    break;
            }

            referenceSfn = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);

        }
        #endregion Decoding
        #endregion EMP IE Encode/Decode
        #region EMP Extensibility

        #endregion EMP Extensibility

    }
        #endregion Class Tagutran_ganssreferenceTime
        #endregion EMP Extensibility

    }
}
