using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSIBSb_TypeAndTag
    {
        #region Properties

        /// <summary>
        /// Index-SIB-SbType-and-tag,8, &#9;CHOICE,0
        /// </summary>
        public byte _choice_2 { get; internal set; }
        /// <summary>
        /// sysInfoType1,8, &#9;(0) PLMN-ValueTag,0
        /// </summary>
        public IePLMN_ValueTag OptionalsysInfoType1 { get; internal set; }
        /// <summary>
        /// sysInfoType2,8, &#9;(1) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType2 { get; internal set; }
        /// <summary>
        /// sysInfoType3,8, &#9;(2) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType3 { get; internal set; }
        /// <summary>
        /// sysInfoType4,8, &#9;(3) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType4 { get; internal set; }
        /// <summary>
        /// sysInfoType5,8, &#9;(4) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType5 { get; internal set; }
        /// <summary>
        /// sysInfoType6,8, &#9;(5) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType6 { get; internal set; }
        /// <summary>
        /// sysInfoType7,8, &#9;(6) NULL,0
        /// </summary>
        public IeSIBSb_TypeAndTag.TagsysInfoType7 OptionalsysInfoType7 { get; internal set; }
        /// <summary>
        /// dummy,8, &#9;(7) CellValueTag,0
        /// </summary>
        public IeCellValueTag Optionaldummy { get; internal set; }
        /// <summary>
        /// dummy2,8, &#9;(8) NULL,0
        /// </summary>
        public IeSIBSb_TypeAndTag.Tagdummy2 Optionaldummy2 { get; internal set; }
        /// <summary>
        /// dummy3,8, &#9;(9) NULL,0
        /// </summary>
        public IeSIBSb_TypeAndTag.Tagdummy3 Optionaldummy3 { get; internal set; }
        /// <summary>
        /// sysInfoType11,8, &#9;(10) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType11 { get; internal set; }
        /// <summary>
        /// sysInfoType12,8, &#9;(11) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType12 { get; internal set; }
        /// <summary>
        /// sysInfoType13,8, &#9;(12) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType13 { get; internal set; }
        /// <summary>
        /// sysInfoType13-1,8, &#9;(13) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType13_1 { get; internal set; }
        /// <summary>
        /// sysInfoType13-2,8, &#9;(14) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType13_2 { get; internal set; }
        /// <summary>
        /// sysInfoType13-3,8, &#9;(15) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType13_3 { get; internal set; }
        /// <summary>
        /// sysInfoType13-4,8, &#9;(16) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType13_4 { get; internal set; }
        /// <summary>
        /// sysInfoType14,8, &#9;(17) NULL,0
        /// </summary>
        public IeSIBSb_TypeAndTag.TagsysInfoType14 OptionalsysInfoType14 { get; internal set; }
        /// <summary>
        /// sysInfoType15,8, &#9;(18) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType15 { get; internal set; }
        /// <summary>
        /// sysInfoType16,8, &#9;(19) PredefinedConfigIdentity-and-Value-tag,0
        /// </summary>
        public IePredefinedConfigIdentityAndValueTag OptionalsysInfoType16 { get; internal set; }
        /// <summary>
        /// sysInfoType17,8, &#9;(20) NULL,0
        /// </summary>
        public IeSIBSb_TypeAndTag.TagsysInfoType17 OptionalsysInfoType17 { get; internal set; }
        /// <summary>
        /// sysInfoTypeSB1,8, &#9;(21) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoTypeSB1 { get; internal set; }
        /// <summary>
        /// sysInfoTypeSB2,8, &#9;(22) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoTypeSB2 { get; internal set; }
        /// <summary>
        /// sysInfoType15-1,8, &#9;(23) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType15_1 { get; internal set; }
        /// <summary>
        /// sysInfoType15-2,8, &#9;(24) SIB-OccurrenceIdentity-and-value-tag,0
        /// </summary>
        public IeSIBOccurrenceIdentityAndValueTag OptionalsysInfoType15_2 { get; internal set; }
        /// <summary>
        /// sysInfoType15-3,8, &#9;(25) SIB-OccurrenceIdentity-and-value-tag,0
        /// </summary>
        public IeSIBOccurrenceIdentityAndValueTag OptionalsysInfoType15_3 { get; internal set; }
        /// <summary>
        /// sysInfoType15-4,8, &#9;(26) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType15_4 { get; internal set; }
        /// <summary>
        /// sysInfoType18,8, &#9;(27) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType18 { get; internal set; }
        /// <summary>
        /// sysInfoType15-5,8, &#9;(28) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType15_5 { get; internal set; }
        /// <summary>
        /// sysInfoType5bis,8, &#9;(29) CellValueTag,0
        /// </summary>
        public IeCellValueTag OptionalsysInfoType5bis { get; internal set; }
        /// <summary>
        /// spare2,8, &#9;(30) NULL,0
        /// </summary>
        public IeSIBSb_TypeAndTag.Tagspare2 Optionalspare2 { get; internal set; }
        /// <summary>
        /// spare1,8, &#9;(31) NULL,0
        /// </summary>
        public IeSIBSb_TypeAndTag.Tagspare1 Optionalspare1 { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            switch (_choice_2)
            {
                case 0:
                    {
                        IePLMN_ValueTag var_OptionalsysInfoType1 = new IePLMN_ValueTag();
                        var_OptionalsysInfoType1.Decode(frame, cursor, context);
                        OptionalsysInfoType1 = var_OptionalsysInfoType1;
                        break;
                    }
                case 1:
                    {
                        IeCellValueTag var_OptionalsysInfoType2 = new IeCellValueTag();
                        var_OptionalsysInfoType2.Decode(frame, cursor, context);
                        OptionalsysInfoType2 = var_OptionalsysInfoType2;
                        break;
                    }
                case 2:
                    {
                        IeCellValueTag var_OptionalsysInfoType3 = new IeCellValueTag();
                        var_OptionalsysInfoType3.Decode(frame, cursor, context);
                        OptionalsysInfoType3 = var_OptionalsysInfoType3;
                        break;
                    }
                case 3:
                    {
                        IeCellValueTag var_OptionalsysInfoType4 = new IeCellValueTag();
                        var_OptionalsysInfoType4.Decode(frame, cursor, context);
                        OptionalsysInfoType4 = var_OptionalsysInfoType4;
                        break;
                    }
                case 4:
                    {
                        IeCellValueTag var_OptionalsysInfoType5 = new IeCellValueTag();
                        var_OptionalsysInfoType5.Decode(frame, cursor, context);
                        OptionalsysInfoType5 = var_OptionalsysInfoType5;
                        break;
                    }
                case 5:
                    {
                        IeCellValueTag var_OptionalsysInfoType6 = new IeCellValueTag();
                        var_OptionalsysInfoType6.Decode(frame, cursor, context);
                        OptionalsysInfoType6 = var_OptionalsysInfoType6;
                        break;
                    }
                case 6:
                    {
                        IeSIBSb_TypeAndTag.TagsysInfoType7 var_OptionalsysInfoType7 = new IeSIBSb_TypeAndTag.TagsysInfoType7();
                        var_OptionalsysInfoType7.Decode(frame, cursor, context);
                        OptionalsysInfoType7 = var_OptionalsysInfoType7;
                        break;
                    }
                case 7:
                    {
                        IeCellValueTag var_Optionaldummy = new IeCellValueTag();
                        var_Optionaldummy.Decode(frame, cursor, context);
                        Optionaldummy = var_Optionaldummy;
                        break;
                    }
                case 8:
                    {
                        IeSIBSb_TypeAndTag.Tagdummy2 var_Optionaldummy2 = new IeSIBSb_TypeAndTag.Tagdummy2();
                        var_Optionaldummy2.Decode(frame, cursor, context);
                        Optionaldummy2 = var_Optionaldummy2;
                        break;
                    }
                case 9:
                    {
                        IeSIBSb_TypeAndTag.Tagdummy3 var_Optionaldummy3 = new IeSIBSb_TypeAndTag.Tagdummy3();
                        var_Optionaldummy3.Decode(frame, cursor, context);
                        Optionaldummy3 = var_Optionaldummy3;
                        break;
                    }
                case 10:
                    {
                        IeCellValueTag var_OptionalsysInfoType11 = new IeCellValueTag();
                        var_OptionalsysInfoType11.Decode(frame, cursor, context);
                        OptionalsysInfoType11 = var_OptionalsysInfoType11;
                        break;
                    }
                case 11:
                    {
                        IeCellValueTag var_OptionalsysInfoType12 = new IeCellValueTag();
                        var_OptionalsysInfoType12.Decode(frame, cursor, context);
                        OptionalsysInfoType12 = var_OptionalsysInfoType12;
                        break;
                    }
                case 12:
                    {
                        IeCellValueTag var_OptionalsysInfoType13 = new IeCellValueTag();
                        var_OptionalsysInfoType13.Decode(frame, cursor, context);
                        OptionalsysInfoType13 = var_OptionalsysInfoType13;
                        break;
                    }
                case 13:
                    {
                        IeCellValueTag var_OptionalsysInfoType13_1 = new IeCellValueTag();
                        var_OptionalsysInfoType13_1.Decode(frame, cursor, context);
                        OptionalsysInfoType13_1 = var_OptionalsysInfoType13_1;
                        break;
                    }
                case 14:
                    {
                        IeCellValueTag var_OptionalsysInfoType13_2 = new IeCellValueTag();
                        var_OptionalsysInfoType13_2.Decode(frame, cursor, context);
                        OptionalsysInfoType13_2 = var_OptionalsysInfoType13_2;
                        break;
                    }
                case 15:
                    {
                        IeCellValueTag var_OptionalsysInfoType13_3 = new IeCellValueTag();
                        var_OptionalsysInfoType13_3.Decode(frame, cursor, context);
                        OptionalsysInfoType13_3 = var_OptionalsysInfoType13_3;
                        break;
                    }
                case 16:
                    {
                        IeCellValueTag var_OptionalsysInfoType13_4 = new IeCellValueTag();
                        var_OptionalsysInfoType13_4.Decode(frame, cursor, context);
                        OptionalsysInfoType13_4 = var_OptionalsysInfoType13_4;
                        break;
                    }
                case 17:
                    {
                        IeSIBSb_TypeAndTag.TagsysInfoType14 var_OptionalsysInfoType14 = new IeSIBSb_TypeAndTag.TagsysInfoType14();
                        var_OptionalsysInfoType14.Decode(frame, cursor, context);
                        OptionalsysInfoType14 = var_OptionalsysInfoType14;
                        break;
                    }
                case 18:
                    {
                        IeCellValueTag var_OptionalsysInfoType15 = new IeCellValueTag();
                        var_OptionalsysInfoType15.Decode(frame, cursor, context);
                        OptionalsysInfoType15 = var_OptionalsysInfoType15;
                        break;
                    }
                case 19:
                    {
                        IePredefinedConfigIdentityAndValueTag var_OptionalsysInfoType16 = new IePredefinedConfigIdentityAndValueTag();
                        var_OptionalsysInfoType16.Decode(frame, cursor, context);
                        OptionalsysInfoType16 = var_OptionalsysInfoType16;
                        break;
                    }
                case 20:
                    {
                        IeSIBSb_TypeAndTag.TagsysInfoType17 var_OptionalsysInfoType17 = new IeSIBSb_TypeAndTag.TagsysInfoType17();
                        var_OptionalsysInfoType17.Decode(frame, cursor, context);
                        OptionalsysInfoType17 = var_OptionalsysInfoType17;
                        break;
                    }
                case 21:
                    {
                        IeCellValueTag var_OptionalsysInfoTypeSB1 = new IeCellValueTag();
                        var_OptionalsysInfoTypeSB1.Decode(frame, cursor, context);
                        OptionalsysInfoTypeSB1 = var_OptionalsysInfoTypeSB1;
                        break;
                    }
                case 22:
                    {
                        IeCellValueTag var_OptionalsysInfoTypeSB2 = new IeCellValueTag();
                        var_OptionalsysInfoTypeSB2.Decode(frame, cursor, context);
                        OptionalsysInfoTypeSB2 = var_OptionalsysInfoTypeSB2;
                        break;
                    }
                case 23:
                    {
                        IeCellValueTag var_OptionalsysInfoType15_1 = new IeCellValueTag();
                        var_OptionalsysInfoType15_1.Decode(frame, cursor, context);
                        OptionalsysInfoType15_1 = var_OptionalsysInfoType15_1;
                        break;
                    }
                case 24:
                    {
                        IeSIBOccurrenceIdentityAndValueTag var_OptionalsysInfoType15_2 = new IeSIBOccurrenceIdentityAndValueTag();
                        var_OptionalsysInfoType15_2.Decode(frame, cursor, context);
                        OptionalsysInfoType15_2 = var_OptionalsysInfoType15_2;
                        break;
                    }
                case 25:
                    {
                        IeSIBOccurrenceIdentityAndValueTag var_OptionalsysInfoType15_3 = new IeSIBOccurrenceIdentityAndValueTag();
                        var_OptionalsysInfoType15_3.Decode(frame, cursor, context);
                        OptionalsysInfoType15_3 = var_OptionalsysInfoType15_3;
                        break;
                    }
                case 26:
                    {
                        IeCellValueTag var_OptionalsysInfoType15_4 = new IeCellValueTag();
                        var_OptionalsysInfoType15_4.Decode(frame, cursor, context);
                        OptionalsysInfoType15_4 = var_OptionalsysInfoType15_4;
                        break;
                    }
                case 27:
                    {
                        IeCellValueTag var_OptionalsysInfoType18 = new IeCellValueTag();
                        var_OptionalsysInfoType18.Decode(frame, cursor, context);
                        OptionalsysInfoType18 = var_OptionalsysInfoType18;
                        break;
                    }
                case 28:
                    {
                        IeCellValueTag var_OptionalsysInfoType15_5 = new IeCellValueTag();
                        var_OptionalsysInfoType15_5.Decode(frame, cursor, context);
                        OptionalsysInfoType15_5 = var_OptionalsysInfoType15_5;
                        break;
                    }
                case 29:
                    {
                        IeCellValueTag var_OptionalsysInfoType5bis = new IeCellValueTag();
                        var_OptionalsysInfoType5bis.Decode(frame, cursor, context);
                        OptionalsysInfoType5bis = var_OptionalsysInfoType5bis;
                        break;
                    }
                case 30:
                    {
                        IeSIBSb_TypeAndTag.Tagspare2 var_Optionalspare2 = new IeSIBSb_TypeAndTag.Tagspare2();
                        var_Optionalspare2.Decode(frame, cursor, context);
                        Optionalspare2 = var_Optionalspare2;
                        break;
                    }
                case 31:
                    {
                        IeSIBSb_TypeAndTag.Tagspare1 var_Optionalspare1 = new IeSIBSb_TypeAndTag.Tagspare1();
                        var_Optionalspare1.Decode(frame, cursor, context);
                        Optionalspare1 = var_Optionalspare1;
                        break;
                    }
            }
            #endregion
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsysInfoType7
        {
            #region Properties

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Decode
                #endregion
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdummy2
        {
            #region Properties

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Decode
                #endregion
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdummy3
        {
            #region Properties

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Decode
                #endregion
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsysInfoType14
        {
            #region Properties

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Decode
                #endregion
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsysInfoType17
        {
            #region Properties

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Decode
                #endregion
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare2
        {
            #region Properties

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Decode
                #endregion
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare1
        {
            #region Properties

            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region Decode
                #endregion
            }
        }
    }
}
