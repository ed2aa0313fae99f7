using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHandoverToUTRANCommand_r10_IEs
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeU_RNTI_Short new_U_RNTI { get; internal set; }

        public CipheringAlgorithm_r7? OptionalcipheringAlgorithm { get; internal set; }

        public Byte supportForChangeOfUE_Capability { get; internal set; }
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

        public IeDefaultConfigForCellFACH OptionaldefaultConfigForCellFACH { get; internal set; }

        public Byte _choice_2 { get; internal set; }

        public IeHandoverToUTRANCommand_r10_IEs.Tagcomplete Optionalcomplete { get; internal set; }

        public IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration Optionalpreconfiguration { get; internal set; }

        public IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power { get; internal set; }
        #endregion

        #region Codec
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap bimap = new IeAsn1OptionalBitmap();
            bimap.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = bimap;
            IeU_RNTI_Short lIe = new IeU_RNTI_Short();
            lIe.Decode(frame, cursor, context);
            new_U_RNTI = lIe;

            int newEnum;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                newEnum = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); OptionalcipheringAlgorithm = (CipheringAlgorithm_r7)newEnum;
            }
            else
            {
            }
            supportForChangeOfUE_Capability = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);



            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeH_RNTI lIe4 = new IeH_RNTI();
                lIe4.Decode(frame, cursor, context);
                Optionalnew_H_RNTI = lIe4;
            }
            else
            {
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeE_RNTI lIe6 = new IeE_RNTI();
                lIe6.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = lIe6;
            }
            else
            {
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeE_RNTI lIe8 = new IeE_RNTI();
                lIe8.Decode(frame, cursor, context);
                OptionalnewSecondary_E_RNTI = lIe8;
            }
            else
            {
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeDefaultConfigForCellFACH lIe10 = new IeDefaultConfigForCellFACH();
                lIe10.Decode(frame, cursor, context);
                OptionaldefaultConfigForCellFACH = lIe10;
            }
            else
            {
            }

            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    IeHandoverToUTRANCommand_r10_IEs.Tagcomplete lIe11 = new IeHandoverToUTRANCommand_r10_IEs.Tagcomplete();
                    lIe11.Decode(frame, cursor, context);
                    Optionalcomplete = lIe11;

                    break;
                case 1:
                    IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration lIe19 = new IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration();
                    lIe19.Decode(frame, cursor, context);
                    Optionalpreconfiguration = lIe19;

                    break;
                default:
                    break;
            }
            IeMaxAllowedUL_TX_Power lIe24 = new IeMaxAllowedUL_TX_Power();
            lIe24.Decode(frame, cursor, context);
            maxAllowedUL_TX_Power = lIe24;
        }
        #endregion

        #region InnerType
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcomplete
        {
            #region Properties

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }
            public IeSRB_InformationSetupList_r8 srb_InformationSetupList { get; internal set; }
            public IeRAB_InformationSetupList_r8 Optionalrab_InformationSetupList { get; internal set; }
            public IeUL_CommonTransChInfo_r4 ul_CommonTransChInfo { get; internal set; }
            public IeUL_AddReconfTransChInfoList_r8 ul_AddReconfTransChInfoList { get; internal set; }
            public IeDL_CommonTransChInfo_r4 dl_CommonTransChInfo { get; internal set; }
            public IeDL_AddReconfTransChInfoList_r9 dl_AddReconfTransChInfoList { get; internal set; }
            public IeUL_DPCH_Info_r7 ul_DPCH_Info { get; internal set; }
            public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information { get; internal set; }
            public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information { get; internal set; }
            public IeDL_CommonInformation_r10 dl_CommonInformation { get; internal set; }
            public IeDL_InformationPerRL_List_r7 dl_InformationPerRL_List { get; internal set; }
            public IeFrequencyInfo frequencyInfo { get; internal set; }
            public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }
            #endregion

            #region Codec
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bimap = new IeAsn1OptionalBitmap();
                bimap.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlagscomplete = bimap;
                IeSRB_InformationSetupList_r8 lIe = new IeSRB_InformationSetupList_r8();
                lIe.Decode(frame, cursor, context);
                srb_InformationSetupList = lIe;

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
                {
                    IeRAB_InformationSetupList_r8 lIe2 = new IeRAB_InformationSetupList_r8();
                    lIe2.Decode(frame, cursor, context);
                    Optionalrab_InformationSetupList = lIe2;
                }
                else
                {
                }
                IeUL_CommonTransChInfo_r4 lIe3 = new IeUL_CommonTransChInfo_r4();
                lIe3.Decode(frame, cursor, context);
                ul_CommonTransChInfo = lIe3;

                IeUL_AddReconfTransChInfoList_r8 lIe4 = new IeUL_AddReconfTransChInfoList_r8();
                lIe4.Decode(frame, cursor, context);
                ul_AddReconfTransChInfoList = lIe4;

                IeDL_CommonTransChInfo_r4 lIe5 = new IeDL_CommonTransChInfo_r4();
                lIe5.Decode(frame, cursor, context);
                dl_CommonTransChInfo = lIe5;

                IeDL_AddReconfTransChInfoList_r9 lIe6 = new IeDL_AddReconfTransChInfoList_r9();
                lIe6.Decode(frame, cursor, context);
                dl_AddReconfTransChInfoList = lIe6;

                IeUL_DPCH_Info_r7 lIe7 = new IeUL_DPCH_Info_r7();
                lIe7.Decode(frame, cursor, context);
                ul_DPCH_Info = lIe7;

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
                {
                    IeUL_EDCH_Information_r9 lIe9 = new IeUL_EDCH_Information_r9();
                    lIe9.Decode(frame, cursor, context);
                    Optionalul_EDCH_Information = lIe9;
                }
                else
                {
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
                {
                    IeDL_HSPDSCH_Information_r9 lIe11 = new IeDL_HSPDSCH_Information_r9();
                    lIe11.Decode(frame, cursor, context);
                    Optionaldl_HSPDSCH_Information = lIe11;
                }
                else
                {
                }
                IeDL_CommonInformation_r10 lIe12 = new IeDL_CommonInformation_r10();
                lIe12.Decode(frame, cursor, context);
                dl_CommonInformation = lIe12;

                IeDL_InformationPerRL_List_r7 lIe13 = new IeDL_InformationPerRL_List_r7();
                lIe13.Decode(frame, cursor, context);
                dl_InformationPerRL_List = lIe13;

                IeFrequencyInfo lIe14 = new IeFrequencyInfo();
                lIe14.Decode(frame, cursor, context);
                frequencyInfo = lIe14;

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
                {
                    IeMulti_frequencyInfo_LCR_r7 lIe16 = new IeMulti_frequencyInfo_LCR_r7();
                    lIe16.Decode(frame, cursor, context);
                    Optionalmulti_frequencyInfo = lIe16;
                }
                else
                {
                }
            }
            #endregion

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagpreconfiguration
        {
            #region Properties

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagspreconfiguration { get; internal set; }

            public Byte _choice_4 { get; internal set; }

            public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }

            public IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.TagdefaultConfig OptionaldefaultConfig { get; internal set; }

            public IeRAB_Info_Post Optionalrab_Info { get; internal set; }

            public Byte _choice_6 { get; internal set; }

            public IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagfdd Optionalfdd { get; internal set; }

            public IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagtdd Optionaltdd { get; internal set; }
            #endregion

            #region Codec
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bimap = new IeAsn1OptionalBitmap();
                bimap.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagspreconfiguration = bimap;
                _choice_4 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                switch (_choice_4)
                {
                    case 0:
                        IePredefinedConfigIdentity lIe5 = new IePredefinedConfigIdentity();
                        lIe5.Decode(frame, cursor, context);
                        OptionalpredefinedConfigIdentity = lIe5;

                        break;
                    case 1:
                        IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.TagdefaultConfig lIe7 = new IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.TagdefaultConfig();
                        lIe7.Decode(frame, cursor, context);
                        OptionaldefaultConfig = lIe7;

                        break;
                    default:
                        break;
                }

                if (BitmapOfOptionalFlagspreconfiguration.BitFlagIsValidAndEnabled(0))
                {
                    IeRAB_Info_Post lIe12 = new IeRAB_Info_Post();
                    lIe12.Decode(frame, cursor, context);
                    Optionalrab_Info = lIe12;
                }
                else
                {
                }
                _choice_6 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_6)
                {
                    case 0:
                        IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagfdd lIe18 = new IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagfdd();
                        lIe18.Decode(frame, cursor, context);
                        Optionalfdd = lIe18;

                        break;
                    case 1:
                        IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagtdd lIe26 = new IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagtdd();
                        lIe26.Decode(frame, cursor, context);
                        Optionaltdd = lIe26;

                        break;
                    default:
                        break;
                }
            }
            #endregion

            #region InnerType
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagdefaultConfig
            {
                #region Properties

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsdefaultConfig { get; internal set; }

                public DefaultConfigMode defaultConfigMode { get; internal set; }
                public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }

                public IeDLUL_HSPA_Information_r10 Optionaldummy { get; internal set; }
                #endregion

                #region Codec
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bimap = new IeAsn1OptionalBitmap();
                    bimap.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsdefaultConfig = bimap;
                    Int32 newEnum;
                    newEnum = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); defaultConfigMode = (DefaultConfigMode)newEnum;
                    IeDefaultConfigIdentity_r6 lIe3 = new IeDefaultConfigIdentity_r6();
                    lIe3.Decode(frame, cursor, context);
                    defaultConfigIdentity = lIe3;

                    if (BitmapOfOptionalFlagsdefaultConfig.BitFlagIsValidAndEnabled(0))
                    {
                        IeDLUL_HSPA_Information_r10 lIe5 = new IeDLUL_HSPA_Information_r10();
                        lIe5.Decode(frame, cursor, context);
                        Optionaldummy = lIe5;
                    }
                    else
                    {
                    }
                }
                #endregion

            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagfdd
            {
                #region Properties
                public IeUL_DPCH_InfoPostFDD ul_DPCH_Info { get; internal set; }
                public IeDL_CommonInformationPost dl_CommonInformationPost { get; internal set; }
                public IeDL_InformationPerRL_ListPostFDD dl_InformationPerRL_List { get; internal set; }
                public IeFrequencyInfoFDD frequencyInfo { get; internal set; }
                #endregion

                #region Codec
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeUL_DPCH_InfoPostFDD lIe = new IeUL_DPCH_InfoPostFDD();
                    lIe.Decode(frame, cursor, context);
                    ul_DPCH_Info = lIe;

                    IeDL_CommonInformationPost lIe2 = new IeDL_CommonInformationPost();
                    lIe2.Decode(frame, cursor, context);
                    dl_CommonInformationPost = lIe2;

                    IeDL_InformationPerRL_ListPostFDD lIe3 = new IeDL_InformationPerRL_ListPostFDD();
                    lIe3.Decode(frame, cursor, context);
                    dl_InformationPerRL_List = lIe3;

                    IeFrequencyInfoFDD lIe4 = new IeFrequencyInfoFDD();
                    lIe4.Decode(frame, cursor, context);
                    frequencyInfo = lIe4;
                }
                #endregion

            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd
            {
                #region Properties

                public Byte _choice_8 { get; internal set; }

                public IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagtdd.Tagtdd384 Optionaltdd384 { get; internal set; }

                public IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagtdd.Tagtdd128 Optionaltdd128 { get; internal set; }

                public IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagtdd.Tagtdd768 Optionaltdd768 { get; internal set; }
                #endregion

                #region Codec
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_8 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                    switch (_choice_8)
                    {
                        case 0:
                            IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagtdd.Tagtdd384 lIe8 = new IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagtdd.Tagtdd384();
                            lIe8.Decode(frame, cursor, context);
                            Optionaltdd384 = lIe8;

                            break;
                        case 1:
                            IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagtdd.Tagtdd128 lIe12 = new IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagtdd.Tagtdd128();
                            lIe12.Decode(frame, cursor, context);
                            Optionaltdd128 = lIe12;

                            break;
                        case 2:
                            IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagtdd.Tagtdd768 lIe19 = new IeHandoverToUTRANCommand_r10_IEs.Tagpreconfiguration.Tagtdd.Tagtdd768();
                            lIe19.Decode(frame, cursor, context);
                            Optionaltdd768 = lIe19;

                            break;
                        default:
                            break;
                    }
                }
                #endregion

                #region InnerType
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagtdd384
                {
                    #region Properties
                    public IeUL_DPCH_InfoPostTDD ul_DPCH_Info { get; internal set; }
                    public IeDL_InformationPerRL_PostTDD dl_InformationPerRL { get; internal set; }
                    public IeFrequencyInfoTDD frequencyInfo { get; internal set; }
                    public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }
                    #endregion

                    #region Codec
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeUL_DPCH_InfoPostTDD lIe = new IeUL_DPCH_InfoPostTDD();
                        lIe.Decode(frame, cursor, context);
                        ul_DPCH_Info = lIe;

                        IeDL_InformationPerRL_PostTDD lIe2 = new IeDL_InformationPerRL_PostTDD();
                        lIe2.Decode(frame, cursor, context);
                        dl_InformationPerRL = lIe2;

                        IeFrequencyInfoTDD lIe3 = new IeFrequencyInfoTDD();
                        lIe3.Decode(frame, cursor, context);
                        frequencyInfo = lIe3;

                        IePrimaryCCPCH_TX_Power lIe4 = new IePrimaryCCPCH_TX_Power();
                        lIe4.Decode(frame, cursor, context);
                        primaryCCPCH_TX_Power = lIe4;
                    }
                    #endregion

                }

                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagtdd128
                {
                    #region Properties

                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
                    public IeUL_DPCH_Info_r7 ul_DPCH_Info { get; internal set; }
                    public IeDL_InformationPerRL_PostTDD_LCR_r4 dl_InformationPerRL { get; internal set; }
                    public IeFrequencyInfoTDD frequencyInfo { get; internal set; }
                    public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }

                    public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }
                    #endregion

                    #region Codec
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1OptionalBitmap bimap = new IeAsn1OptionalBitmap();
                        bimap.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagstdd128 = bimap;
                        IeUL_DPCH_Info_r7 lIe = new IeUL_DPCH_Info_r7();
                        lIe.Decode(frame, cursor, context);
                        ul_DPCH_Info = lIe;

                        IeDL_InformationPerRL_PostTDD_LCR_r4 lIe2 = new IeDL_InformationPerRL_PostTDD_LCR_r4();
                        lIe2.Decode(frame, cursor, context);
                        dl_InformationPerRL = lIe2;

                        IeFrequencyInfoTDD lIe3 = new IeFrequencyInfoTDD();
                        lIe3.Decode(frame, cursor, context);
                        frequencyInfo = lIe3;

                        IePrimaryCCPCH_TX_Power lIe4 = new IePrimaryCCPCH_TX_Power();
                        lIe4.Decode(frame, cursor, context);
                        primaryCCPCH_TX_Power = lIe4;

                        if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                        {
                            IeMulti_frequencyInfo_LCR_r7 lIe9 = new IeMulti_frequencyInfo_LCR_r7();
                            lIe9.Decode(frame, cursor, context);
                            Optionalmulti_frequencyInfo = lIe9;
                        }
                        else
                        {
                        }
                    }
                    #endregion

                }

                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagtdd768
                {
                    #region Properties
                    public IeUL_DPCH_Info_r7 ul_DPCH_Info { get; internal set; }
                    public IeDL_InformationPerRL_List_r7 dl_InformationPerRL { get; internal set; }
                    public IeFrequencyInfoTDD frequencyInfo { get; internal set; }
                    public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }
                    #endregion

                    #region Codec
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeUL_DPCH_Info_r7 lIe = new IeUL_DPCH_Info_r7();
                        lIe.Decode(frame, cursor, context);
                        ul_DPCH_Info = lIe;

                        IeDL_InformationPerRL_List_r7 lIe2 = new IeDL_InformationPerRL_List_r7();
                        lIe2.Decode(frame, cursor, context);
                        dl_InformationPerRL = lIe2;

                        IeFrequencyInfoTDD lIe3 = new IeFrequencyInfoTDD();
                        lIe3.Decode(frame, cursor, context);
                        frequencyInfo = lIe3;

                        IePrimaryCCPCH_TX_Power lIe4 = new IePrimaryCCPCH_TX_Power();
                        lIe4.Decode(frame, cursor, context);
                        primaryCCPCH_TX_Power = lIe4;
                    }
                    #endregion

                }

                #endregion

            }
            #endregion

        }

        #endregion

    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRL_AdditionInformation_SecULFreq
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
        public IeCellIdentity Optionalcell_id { get; internal set; }

        public IeDL_FDPCH_InfoPerRL_r7 dl_FDPCH_InfoPerRL { get; internal set; }
        public IeE_HICH_Information e_HICH_Information { get; internal set; }
        public IeE_RGCH_Information Optionale_RGCH_Information { get; internal set; }
        #endregion

        #region Codec
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bimap = new IeAsn1OptionalBitmap();
            bimap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bimap;
            IePrimaryCPICH_Info lIe = new IePrimaryCPICH_Info();
            lIe.Decode(frame, cursor, context);
            primaryCPICH_Info = lIe;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCellIdentity lIe3 = new IeCellIdentity();
                lIe3.Decode(frame, cursor, context);
                Optionalcell_id = lIe3;
            }
            else
            {
            }
            IeDL_FDPCH_InfoPerRL_r7 lIe4 = new IeDL_FDPCH_InfoPerRL_r7();
            lIe4.Decode(frame, cursor, context);
            dl_FDPCH_InfoPerRL = lIe4;

            IeE_HICH_Information lIe5 = new IeE_HICH_Information();
            lIe5.Decode(frame, cursor, context);
            e_HICH_Information = lIe5;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeE_RGCH_Information lIe7 = new IeE_RGCH_Information();
                lIe7.Decode(frame, cursor, context);
                Optionale_RGCH_Information = lIe7;
            }
            else
            {
            }
        }
        #endregion

    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_UnmodifiedService_v770ext
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeMBSFN_ClusterFrequency_r7 OptionalmbsfnClusterFrequency { get; internal set; }
        #endregion

        #region Codec
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bimap = new IeAsn1OptionalBitmap();
            bimap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bimap;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMBSFN_ClusterFrequency_r7 lIe2 = new IeMBSFN_ClusterFrequency_r7();
                lIe2.Decode(frame, cursor, context);
                OptionalmbsfnClusterFrequency = lIe2;
            }
            else
            {
            }
        }
        #endregion

    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePredefinedConfigStatusListComp
    {
        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IePredefinedConfigSetsWithDifferentValueTag setsWithDifferentValueTag { get; internal set; }

        public IePredefinedConfigStatusListVarSz OptionalotherEntries { get; internal set; }
        #endregion

        #region Codec
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bimap = new IeAsn1OptionalBitmap();
            bimap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bimap;
            IePredefinedConfigSetsWithDifferentValueTag lIe = new IePredefinedConfigSetsWithDifferentValueTag();
            lIe.Decode(frame, cursor, context);
            setsWithDifferentValueTag = lIe;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePredefinedConfigStatusListVarSz lIe2 = new IePredefinedConfigStatusListVarSz();
                lIe2.Decode(frame, cursor, context);
                OptionalotherEntries = lIe2;
            }
            else
            {
            }
        }
        #endregion

    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAICH_PowerOffset
    {
        #region Properties

        public SByte AICH_PowerOffset { get; internal set; }
        #endregion

        #region Codec
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            AICH_PowerOffset = (SByte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - (Byte)22);
        }
        #endregion

    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBSFN_TDDTimeSlotInfo_LCR
    {
        #region Properties

        public Byte frequencyIndex { get; internal set; }
        public IeMBSFN_TDDInformation timeSlotList { get; internal set; }
        #endregion

        #region Codec
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            frequencyIndex = (Byte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + (Byte)1);
            IeMBSFN_TDDInformation lIe = new IeMBSFN_TDDInformation();
            lIe.Decode(frame, cursor, context);
            timeSlotList = lIe;
        }
        #endregion

    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePreDefRadioConfiguration_v920ext
    {
        #region Properties
        public MAC_hs_WindowSize_r9 mac_renbebexWindowSize { get; internal set; }
        #endregion

        #region Codec
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Int32 newEnum;

            newEnum = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            mac_renbebexWindowSize = (MAC_hs_WindowSize_r9)newEnum;
        }
        #endregion

    }

    #region NonSeq_Op_Var_Types
    #endregion

    #region CompoundIEs
    #endregion

    #region CSFBTypes
    #endregion

}
