/*
 * Decodes a handover command body as a fixed sequence of fields read in order from one shared
 * cursor. An optional-presence bitmap comes first; mandatory fields are then decoded
 * unconditionally, and optional ones only when their bitmap flag is set. A selector picks one of
 * two nested branch decoders, complete or preconfiguration, and the preconfiguration branch nests
 * further selectors down to an fdd variant and three tdd variants. Each nested Tag class follows
 * the same pattern with its own bitmap, so every Decode must consume exactly its fields in this
 * order or all later fields are read from the wrong position. Absent optional members and
 * unselected branches are left null.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
    [
      Serializable,
      GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
    ]
    public class IeHandoverToUTRANCommand_r9_IEs
    {
        /// <summary>
        /// Contains the IeAsn1OptionalBitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }


        /// <summary>
        /// implementation of IE new_U_RNTI
        /// </summary>
        public IeU_RNTI_Short new_U_RNTI { get; internal set; }

        /// <summary>
        /// implementation of IE cipheringAlgorithm
        /// </summary>
        public System.Nullable <CipheringAlgorithm_r7 > OptionalcipheringAlgorithm { get; internal set; }

        /// <summary>
        /// implementation of IE supportForChangeOfUE_Capability
        /// </summary>
        public byte supportForChangeOfUE_Capability { get;  internal set; }

        /// <summary>
        /// implementation of IE new_H_RNTI
        /// </summary>
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

        /// <summary>
        /// implementation of IE newPrimary_E_RNTI
        /// </summary>
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

        /// <summary>
        /// implementation of IE newSecondary_E_RNTI
        /// </summary>
        public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

        /// <summary>
        /// implementation of IE defaultConfigForCellFACH
        /// </summary>
        public IeDefaultConfigForCellFACH OptionaldefaultConfigForCellFACH { get; internal set; }

        /// <summary>
        /// implementation of IE _choice_2
        /// </summary>
        public byte _choice_2 { get;  internal set; }

        /// <summary>
        /// implementation of IE complete
        /// </summary>
        public Tagcomplete Optionalcomplete { get; internal set; }

        /// <summary>
        /// implementation of IE preconfiguration
        /// </summary>
        public Tagpreconfiguration Optionalpreconfiguration { get; internal set; }

        /// <summary>
        /// implementation of IE maxAllowedUL_TX_Power
        /// </summary>
        public IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power { get; internal set; }

        /// <summary>
        /// Reads the top-level fields in wire order. Each optional member's flag index matches its
        /// place among the optional members, from 0 for cipheringAlgorithm through 4 for
        /// defaultConfigForCellFACH.
        /// </summary>
        public void Decode(
                           DataFrame     frame,
                           Cursor        cursor,
                           DecoderContext context
                          )
        {

              // The bitmap must be decoded before anything else, because it sits at the head of
              // this structure and every later presence test consults it. The 5 matches the five
              // flags, 0 to 4, tested below.
              IeAsn1OptionalBitmap __bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __bitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = __bitmapOfOptionalFlags;

            // new_U_RNTI is mandatory, so it is decoded directly after the bitmap whatever the
            // flags say.
            IeU_RNTI_Short __new_U_RNTI = new IeU_RNTI_Short();
            __new_U_RNTI.Decode(frame, cursor, context);
            new_U_RNTI = __new_U_RNTI;

            // When flag 0 is clear, nothing is read here and OptionalcipheringAlgorithm stays
            // null, so callers must check HasValue rather than assume a default algorithm.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                 // The width-2 value is cast straight to CipheringAlgorithm_r7 with no range
                 // check; a read value of 3, for instance, is kept as it is even if the enum names
                 // no such member.
                 int __cipheringAlgorithm  =  (int)frame.Data.ToUInt32BigEndian(cursor, 2);
                OptionalcipheringAlgorithm =  new System.Nullable <CipheringAlgorithm_r7 >((CipheringAlgorithm_r7)__cipheringAlgorithm);
            }

              // This mandatory width-1 field sits between two optional members and is read on
              // every path. Moving this read would shift every field after it.
              supportForChangeOfUE_Capability = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);

            // Flags 1 to 4 each guard one sub-decoder. A clear flag skips that decoder entirely,
            // consuming nothing from the cursor and leaving the matching property null.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeH_RNTI __new_H_RNTI = new IeH_RNTI();
                __new_H_RNTI.Decode(frame, cursor, context);
                Optionalnew_H_RNTI = __new_H_RNTI;
            }

            // Flag 2 gates the primary E-RNTI. It is read before the secondary one even though
            // both use the same IeE_RNTI decoder, so the two can only be told apart by their
            // order.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeE_RNTI __newPrimary_E_RNTI = new IeE_RNTI();
                __newPrimary_E_RNTI.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = __newPrimary_E_RNTI;
            }

            // Flag 3 gates the secondary E-RNTI. If flag 2 is clear and flag 3 is set, the
            // secondary value is read immediately after whatever preceded the primary slot.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeE_RNTI __newSecondary_E_RNTI = new IeE_RNTI();
                __newSecondary_E_RNTI.Decode(frame, cursor, context);
                OptionalnewSecondary_E_RNTI = __newSecondary_E_RNTI;
            }

            // Flag 4 covers the last optional member before the branch selector. When it is clear,
            // the selector is read right after the last member that was present.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeDefaultConfigForCellFACH __defaultConfigForCellFACH = new IeDefaultConfigForCellFACH();
                __defaultConfigForCellFACH.Decode(frame, cursor, context);
                OptionaldefaultConfigForCellFACH = __defaultConfigForCellFACH;
            }

              // The width-1 selector decides which branch follows: 0 decodes Tagcomplete and 1
              // decodes Tagpreconfiguration. Any other value matches no case, so both branch
              // properties stay null, nothing more is read for the choice, and decoding goes
              // straight on to maxAllowedUL_TX_Power.
              _choice_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            switch (_choice_2)
            {
                case (byte)0:  
                    Tagcomplete __complete = new Tagcomplete();
                    __complete.Decode(frame, cursor, context);
                    Optionalcomplete = __complete;
                    break;

                case (byte)1:  
                    Tagpreconfiguration __preconfiguration = new Tagpreconfiguration();
                    __preconfiguration.Decode(frame, cursor, context);
                    Optionalpreconfiguration = __preconfiguration;
                    break;
            }


            // This mandatory trailing field is read only after the chosen branch has consumed all
            // its fields, so where it starts depends on how much the branch decoder read.
            IeMaxAllowedUL_TX_Power __maxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
            __maxAllowedUL_TX_Power.Decode(frame, cursor, context);
            maxAllowedUL_TX_Power = __maxAllowedUL_TX_Power;
        }

        /// <summary>
        /// Helper class to decode choice complete
        /// </summary>
        [
          Serializable,
          GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
        ]
        public class Tagcomplete
        {

            /// <summary>
            /// Contains the IeAsn1OptionalBitmap
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }


            /// <summary>
            /// implementation of IE srb_InformationSetupList
            /// </summary>
            public IeSRB_InformationSetupList_r8 srb_InformationSetupList { get; internal set; }

            /// <summary>
            /// implementation of IE rab_InformationSetupList
            /// </summary>
            public IeRAB_InformationSetupList_r8 Optionalrab_InformationSetupList { get; internal set; }

            /// <summary>
            /// implementation of IE ul_CommonTransChInfo
            /// </summary>
            public IeUL_CommonTransChInfo_r4 ul_CommonTransChInfo { get; internal set; }

            /// <summary>
            /// implementation of IE ul_AddReconfTransChInfoList
            /// </summary>
            public IeUL_AddReconfTransChInfoList_r8 ul_AddReconfTransChInfoList { get; internal set; }

            /// <summary>
            /// implementation of IE dl_CommonTransChInfo
            /// </summary>
            public IeDL_CommonTransChInfo_r4 dl_CommonTransChInfo { get; internal set; }

            /// <summary>
            /// implementation of IE dl_AddReconfTransChInfoList
            /// </summary>
            public IeDL_AddReconfTransChInfoList_r9 dl_AddReconfTransChInfoList { get; internal set; }

            /// <summary>
            /// implementation of IE ul_DPCH_Info
            /// </summary>
            public IeUL_DPCH_Info_r7 ul_DPCH_Info { get; internal set; }

            /// <summary>
            /// implementation of IE ul_EDCH_Information
            /// </summary>
            public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information { get; internal set; }

            /// <summary>
            /// implementation of IE dl_HSPDSCH_Information
            /// </summary>
            public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information { get; internal set; }

            /// <summary>
            /// implementation of IE dl_CommonInformation
            /// </summary>
            public IeDL_CommonInformation_r8 dl_CommonInformation { get; internal set; }

            /// <summary>
            /// implementation of IE dl_InformationPerRL_List
            /// </summary>
            public IeDL_InformationPerRL_List_r7 dl_InformationPerRL_List { get; internal set; }

            /// <summary>
            /// implementation of IE frequencyInfo
            /// </summary>
            public IeFrequencyInfo frequencyInfo { get; internal set; }

            /// <summary>
            /// implementation of IE multi_frequencyInfo
            /// </summary>
            public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }

            /// <summary>
            /// Decodes the complete branch: a four-flag bitmap, then mandatory and optional members
            /// interleaved in wire order. Flag 0 gates rab_InformationSetupList, 1
            /// ul_EDCH_Information, 2 dl_HSPDSCH_Information and 3 multi_frequencyInfo. This bitmap
            /// is separate from the outer one, so its indices restart at 0.
            /// </summary>
            public void Decode(
                               DataFrame     frame,
                               Cursor        cursor,
                               DecoderContext context
                              )
            {

                  // The 4 matches the four flags, 0 to 3, tested in this method. This bitmap is
                  // read at the start of the branch, right after the outer selector.
                  IeAsn1OptionalBitmap __bitmapOfOptionalFlagscomplete = new IeAsn1OptionalBitmap();
                __bitmapOfOptionalFlagscomplete.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlagscomplete = __bitmapOfOptionalFlagscomplete;

                // srb_InformationSetupList is mandatory and precedes the first optional member, so
                // it is read even when every flag is clear.
                IeSRB_InformationSetupList_r8 __srb_InformationSetupList = new IeSRB_InformationSetupList_r8();
                __srb_InformationSetupList.Decode(frame, cursor, context);
                srb_InformationSetupList = __srb_InformationSetupList;

                // Flag 0 of this inner bitmap, not of the outer one, decides whether
                // rab_InformationSetupList is present.
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
                {
                    IeRAB_InformationSetupList_r8 __rab_InformationSetupList = new IeRAB_InformationSetupList_r8();
                    __rab_InformationSetupList.Decode(frame, cursor, context);
                    Optionalrab_InformationSetupList = __rab_InformationSetupList;
                }

                // The next five members, from ul_CommonTransChInfo to ul_DPCH_Info, are mandatory
                // and decoded back to back. Only their order links them, each starting where the
                // previous one stopped.
                IeUL_CommonTransChInfo_r4 __ul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
                __ul_CommonTransChInfo.Decode(frame, cursor, context);
                ul_CommonTransChInfo = __ul_CommonTransChInfo;

                IeUL_AddReconfTransChInfoList_r8 __ul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r8();
                __ul_AddReconfTransChInfoList.Decode(frame, cursor, context);
                ul_AddReconfTransChInfoList = __ul_AddReconfTransChInfoList;

                IeDL_CommonTransChInfo_r4 __dl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
                __dl_CommonTransChInfo.Decode(frame, cursor, context);
                dl_CommonTransChInfo = __dl_CommonTransChInfo;

                IeDL_AddReconfTransChInfoList_r9 __dl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r9();
                __dl_AddReconfTransChInfoList.Decode(frame, cursor, context);
                dl_AddReconfTransChInfoList = __dl_AddReconfTransChInfoList;

                IeUL_DPCH_Info_r7 __ul_DPCH_Info = new IeUL_DPCH_Info_r7();
                __ul_DPCH_Info.Decode(frame, cursor, context);
                ul_DPCH_Info = __ul_DPCH_Info;

                // Two optional members are decoded in flag order. For example, with flag 1 clear
                // and flag 2 set, the cursor goes from ul_DPCH_Info straight into
                // dl_HSPDSCH_Information.
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
                {
                    IeUL_EDCH_Information_r9 __ul_EDCH_Information = new IeUL_EDCH_Information_r9();
                    __ul_EDCH_Information.Decode(frame, cursor, context);
                    Optionalul_EDCH_Information = __ul_EDCH_Information;
                }

                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
                {
                    IeDL_HSPDSCH_Information_r9 __dl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r9();
                    __dl_HSPDSCH_Information.Decode(frame, cursor, context);
                    Optionaldl_HSPDSCH_Information = __dl_HSPDSCH_Information;
                }

                // Three mandatory members, ending with frequencyInfo, are read on every path
                // before the last optional one.
                IeDL_CommonInformation_r8 __dl_CommonInformation = new IeDL_CommonInformation_r8();
                __dl_CommonInformation.Decode(frame, cursor, context);
                dl_CommonInformation = __dl_CommonInformation;

                IeDL_InformationPerRL_List_r7 __dl_InformationPerRL_List = new IeDL_InformationPerRL_List_r7();
                __dl_InformationPerRL_List.Decode(frame, cursor, context);
                dl_InformationPerRL_List = __dl_InformationPerRL_List;

                IeFrequencyInfo __frequencyInfo = new IeFrequencyInfo();
                __frequencyInfo.Decode(frame, cursor, context);
                frequencyInfo = __frequencyInfo;

                // multi_frequencyInfo is the last member of this branch. When flag 3 is clear, the
                // branch ends after frequencyInfo.
                if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
                {
                    IeMulti_frequencyInfo_LCR_r7 __multi_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                    __multi_frequencyInfo.Decode(frame, cursor, context);
                    Optionalmulti_frequencyInfo = __multi_frequencyInfo;
                }
            }
        }

        /// <summary>
        /// Helper class to decode choice preconfiguration
        /// </summary>
        [
          Serializable,
          GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
        ]
        public class Tagpreconfiguration
        {

            /// <summary>
            /// Contains the IeAsn1OptionalBitmap
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagspreconfiguration { get; internal set; }


            /// <summary>
            /// implementation of IE _choice_4
            /// </summary>
            public byte _choice_4 { get;  internal set; }

            /// <summary>
            /// implementation of IE predefinedConfigIdentity
            /// </summary>
            public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }

            /// <summary>
            /// implementation of IE defaultConfig
            /// </summary>
            public TagdefaultConfig OptionaldefaultConfig { get; internal set; }

            /// <summary>
            /// implementation of IE rab_Info
            /// </summary>
            public IeRAB_Info_Post Optionalrab_Info { get; internal set; }

            /// <summary>
            /// implementation of IE _choice_6
            /// </summary>
            public byte _choice_6 { get;  internal set; }

            /// <summary>
            /// implementation of IE fdd
            /// </summary>
            public Tagfdd Optionalfdd { get; internal set; }

            /// <summary>
            /// implementation of IE tdd
            /// </summary>
            public Tagtdd Optionaltdd { get; internal set; }

            /// <summary>
            /// Decodes the preconfiguration branch: a one-flag bitmap, a two-way selector for the
            /// configuration source, the optional rab_Info, then a two-way fdd/tdd selector.
            /// </summary>
            public void Decode(
                               DataFrame     frame,
                               Cursor        cursor,
                               DecoderContext context
                              )
            {

                  // The single flag here governs rab_Info, which comes after the first selector
                  // and its branch. The bitmap is therefore read up front but consulted only
                  // later.
                  IeAsn1OptionalBitmap __bitmapOfOptionalFlagspreconfiguration = new IeAsn1OptionalBitmap();
                __bitmapOfOptionalFlagspreconfiguration.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagspreconfiguration = __bitmapOfOptionalFlagspreconfiguration;

                  // Selector 0 decodes a predefined configuration identity and 1 a default
                  // configuration. Any other value leaves both null and reads nothing more for
                  // this choice.
                  _choice_4 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                switch (_choice_4)
                {
                    case (byte)0:  
                        IePredefinedConfigIdentity __predefinedConfigIdentity = new IePredefinedConfigIdentity();
                        __predefinedConfigIdentity.Decode(frame, cursor, context);
                        OptionalpredefinedConfigIdentity = __predefinedConfigIdentity;
                        break;

                    case (byte)1:  
                        TagdefaultConfig __defaultConfig = new TagdefaultConfig();
                        __defaultConfig.Decode(frame, cursor, context);
                        OptionaldefaultConfig = __defaultConfig;
                        break;
                }


                // rab_Info is read only when the flag decoded at the top of this method is on, and
                // always after the first choice has consumed its fields.
                if (BitmapOfOptionalFlagspreconfiguration.BitFlagIsValidAndEnabled(0))
                {
                    IeRAB_Info_Post __rab_Info = new IeRAB_Info_Post();
                    __rab_Info.Decode(frame, cursor, context);
                    Optionalrab_Info = __rab_Info;
                }

                  // The second selector is read after rab_Info: 0 decodes the fdd variant and 1
                  // the tdd variant. Another value leaves both null.
                  _choice_6 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
                switch (_choice_6)
                {
                    case (byte)0:  
                        Tagfdd __fdd = new Tagfdd();
                        __fdd.Decode(frame, cursor, context);
                        Optionalfdd = __fdd;
                        break;

                    case (byte)1:  
                        Tagtdd __tdd = new Tagtdd();
                        __tdd.Decode(frame, cursor, context);
                        Optionaltdd = __tdd;
                        break;
                }

            }

            /// <summary>
            /// Helper class to decode choice defaultConfig
            /// </summary>
            [
              Serializable,
              GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
            ]
            public class TagdefaultConfig
            {

                /// <summary>
                /// Contains the IeAsn1OptionalBitmap
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsdefaultConfig { get; internal set; }


                /// <summary>
                /// implementation of IE defaultConfigMode
                /// </summary>
                public DefaultConfigMode defaultConfigMode { get; internal set; }

                /// <summary>
                /// implementation of IE defaultConfigIdentity
                /// </summary>
                public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }

                /// <summary>
                /// implementation of IE dummy
                /// </summary>
                public IeDLUL_HSPA_Information_r9 Optionaldummy { get; internal set; }

                /// <summary>
                /// Decodes a default configuration: a one-flag bitmap, the mode, the identity, then
                /// the optional dummy member gated by flag 0.
                /// </summary>
                public void Decode(
                                   DataFrame     frame,
                                   Cursor        cursor,
                                   DecoderContext context
                                  )
                {

                      IeAsn1OptionalBitmap __bitmapOfOptionalFlagsdefaultConfig = new IeAsn1OptionalBitmap();
                    __bitmapOfOptionalFlagsdefaultConfig.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsdefaultConfig = __bitmapOfOptionalFlagsdefaultConfig;

                     // The width-1 value is cast to DefaultConfigMode without a range check.
                     int __defaultConfigMode  =  (int)frame.Data.ToUInt32BigEndian(cursor, 1);
                    defaultConfigMode =  (DefaultConfigMode)__defaultConfigMode;

                    // The identity is mandatory and decoded whatever the mode value is; the mode
                    // does not change which fields follow.
                    IeDefaultConfigIdentity_r6 __defaultConfigIdentity = new IeDefaultConfigIdentity_r6();
                    __defaultConfigIdentity.Decode(frame, cursor, context);
                    defaultConfigIdentity = __defaultConfigIdentity;

                    // When flag 0 is clear, Optionaldummy stays null and nothing further is read.
                    if (BitmapOfOptionalFlagsdefaultConfig.BitFlagIsValidAndEnabled(0))
                    {
                        IeDLUL_HSPA_Information_r9 __dummy = new IeDLUL_HSPA_Information_r9();
                        __dummy.Decode(frame, cursor, context);
                        Optionaldummy = __dummy;
                    }
                }
            }

            /// <summary>
            /// Helper class to decode choice fdd
            /// </summary>
            [
              Serializable,
              GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
            ]
            public class Tagfdd
            {

                /// <summary>
                /// implementation of IE ul_DPCH_Info
                /// </summary>
                public IeUL_DPCH_InfoPostFDD ul_DPCH_Info { get; internal set; }

                /// <summary>
                /// implementation of IE dl_CommonInformationPost
                /// </summary>
                public IeDL_CommonInformationPost dl_CommonInformationPost { get; internal set; }

                /// <summary>
                /// implementation of IE dl_InformationPerRL_List
                /// </summary>
                public IeDL_InformationPerRL_ListPostFDD dl_InformationPerRL_List { get; internal set; }

                /// <summary>
                /// implementation of IE frequencyInfo
                /// </summary>
                public IeFrequencyInfoFDD frequencyInfo { get; internal set; }

                /// <summary>
                /// Decodes the fdd variant: four mandatory members read in fixed order with no
                /// bitmap, so every call consumes all four.
                /// </summary>
                public void Decode(
                                   DataFrame     frame,
                                   Cursor        cursor,
                                   DecoderContext context
                                  )
                {

                    IeUL_DPCH_InfoPostFDD __ul_DPCH_Info = new IeUL_DPCH_InfoPostFDD();
                    __ul_DPCH_Info.Decode(frame, cursor, context);
                    ul_DPCH_Info = __ul_DPCH_Info;

                    IeDL_CommonInformationPost __dl_CommonInformationPost = new IeDL_CommonInformationPost();
                    __dl_CommonInformationPost.Decode(frame, cursor, context);
                    dl_CommonInformationPost = __dl_CommonInformationPost;

                    IeDL_InformationPerRL_ListPostFDD __dl_InformationPerRL_List = new IeDL_InformationPerRL_ListPostFDD();
                    __dl_InformationPerRL_List.Decode(frame, cursor, context);
                    dl_InformationPerRL_List = __dl_InformationPerRL_List;

                    IeFrequencyInfoFDD __frequencyInfo = new IeFrequencyInfoFDD();
                    __frequencyInfo.Decode(frame, cursor, context);
                    frequencyInfo = __frequencyInfo;
                }
            }

            /// <summary>
            /// Helper class to decode choice tdd
            /// </summary>
            [
              Serializable,
              GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
            ]
            public class Tagtdd
            {

                /// <summary>
                /// implementation of IE _choice_8
                /// </summary>
                public byte _choice_8 { get;  internal set; }

                /// <summary>
                /// implementation of IE tdd384
                /// </summary>
                public Tagtdd384 Optionaltdd384 { get; internal set; }

                /// <summary>
                /// implementation of IE tdd128
                /// </summary>
                public Tagtdd128 Optionaltdd128 { get; internal set; }

                /// <summary>
                /// implementation of IE tdd768
                /// </summary>
                public Tagtdd768 Optionaltdd768 { get; internal set; }

                /// <summary>
                /// Decodes the tdd variant. A width-2 selector picks one of three sub-variants, and
                /// nothing else is read at this level.
                /// </summary>
                public void Decode(
                                   DataFrame     frame,
                                   Cursor        cursor,
                                   DecoderContext context
                                  )
                {

                      // Values 0, 1 and 2 select tdd384, tdd128 and tdd768. A value of 3 matches
                      // no case, so all three properties stay null and the cursor ends just after
                      // the selector.
                      _choice_8 = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
                    switch (_choice_8)
                    {
                        case (byte)0:  
                            Tagtdd384 __tdd384 = new Tagtdd384();
                            __tdd384.Decode(frame, cursor, context);
                            Optionaltdd384 = __tdd384;
                            break;

                        case (byte)1:  
                            Tagtdd128 __tdd128 = new Tagtdd128();
                            __tdd128.Decode(frame, cursor, context);
                            Optionaltdd128 = __tdd128;
                            break;

                        case (byte)2:  
                            Tagtdd768 __tdd768 = new Tagtdd768();
                            __tdd768.Decode(frame, cursor, context);
                            Optionaltdd768 = __tdd768;
                            break;
                    }

                }

                /// <summary>
                /// Helper class to decode choice tdd384
                /// </summary>
                [
                  Serializable,
                  GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
                ]
                public class Tagtdd384
                {

                    /// <summary>
                    /// implementation of IE ul_DPCH_Info
                    /// </summary>
                    public IeUL_DPCH_InfoPostTDD ul_DPCH_Info { get; internal set; }

                    /// <summary>
                    /// implementation of IE dl_InformationPerRL
                    /// </summary>
                    public IeDL_InformationPerRL_PostTDD dl_InformationPerRL { get; internal set; }

                    /// <summary>
                    /// implementation of IE frequencyInfo
                    /// </summary>
                    public IeFrequencyInfoTDD frequencyInfo { get; internal set; }

                    /// <summary>
                    /// implementation of IE primaryCCPCH_TX_Power
                    /// </summary>
                    public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }

                    /// <summary>
                    /// Decodes the tdd384 sub-variant: four mandatory members in fixed order, with
                    /// no optional ones and no bitmap.
                    /// </summary>
                    public void Decode(
                                       DataFrame     frame,
                                       Cursor        cursor,
                                       DecoderContext context
                                      )
                    {

                        IeUL_DPCH_InfoPostTDD __ul_DPCH_Info = new IeUL_DPCH_InfoPostTDD();
                        __ul_DPCH_Info.Decode(frame, cursor, context);
                        ul_DPCH_Info = __ul_DPCH_Info;

                        IeDL_InformationPerRL_PostTDD __dl_InformationPerRL = new IeDL_InformationPerRL_PostTDD();
                        __dl_InformationPerRL.Decode(frame, cursor, context);
                        dl_InformationPerRL = __dl_InformationPerRL;

                        IeFrequencyInfoTDD __frequencyInfo = new IeFrequencyInfoTDD();
                        __frequencyInfo.Decode(frame, cursor, context);
                        frequencyInfo = __frequencyInfo;

                        IePrimaryCCPCH_TX_Power __primaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
                        __primaryCCPCH_TX_Power.Decode(frame, cursor, context);
                        primaryCCPCH_TX_Power = __primaryCCPCH_TX_Power;
                    }
                }

                /// <summary>
                /// Helper class to decode choice tdd128
                /// </summary>
                [
                  Serializable,
                  GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
                ]
                public class Tagtdd128
                {

                    /// <summary>
                    /// Contains the IeAsn1OptionalBitmap
                    /// </summary>
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }


                    /// <summary>
                    /// implementation of IE ul_DPCH_Info
                    /// </summary>
                    public IeUL_DPCH_Info_r7 ul_DPCH_Info { get; internal set; }

                    /// <summary>
                    /// implementation of IE dl_InformationPerRL
                    /// </summary>
                    public IeDL_InformationPerRL_PostTDD_LCR_r4 dl_InformationPerRL { get; internal set; }

                    /// <summary>
                    /// implementation of IE frequencyInfo
                    /// </summary>
                    public IeFrequencyInfoTDD frequencyInfo { get; internal set; }

                    /// <summary>
                    /// implementation of IE primaryCCPCH_TX_Power
                    /// </summary>
                    public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }

                    /// <summary>
                    /// implementation of IE multi_frequencyInfo
                    /// </summary>
                    public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }

                    /// <summary>
                    /// Decodes the tdd128 sub-variant. It has members named like those of tdd384,
                    /// two of them with different decoder types, plus a trailing
                    /// multi_frequencyInfo gated by the single flag read first.
                    /// </summary>
                    public void Decode(
                                       DataFrame     frame,
                                       Cursor        cursor,
                                       DecoderContext context
                                      )
                    {

                          // The 1 matches the single flag tested at the end of this method.
                          IeAsn1OptionalBitmap __bitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                        __bitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagstdd128 = __bitmapOfOptionalFlagstdd128;

                        IeUL_DPCH_Info_r7 __ul_DPCH_Info = new IeUL_DPCH_Info_r7();
                        __ul_DPCH_Info.Decode(frame, cursor, context);
                        ul_DPCH_Info = __ul_DPCH_Info;

                        IeDL_InformationPerRL_PostTDD_LCR_r4 __dl_InformationPerRL = new IeDL_InformationPerRL_PostTDD_LCR_r4();
                        __dl_InformationPerRL.Decode(frame, cursor, context);
                        dl_InformationPerRL = __dl_InformationPerRL;

                        IeFrequencyInfoTDD __frequencyInfo = new IeFrequencyInfoTDD();
                        __frequencyInfo.Decode(frame, cursor, context);
                        frequencyInfo = __frequencyInfo;

                        IePrimaryCCPCH_TX_Power __primaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
                        __primaryCCPCH_TX_Power.Decode(frame, cursor, context);
                        primaryCCPCH_TX_Power = __primaryCCPCH_TX_Power;

                        // The flag was read before all four mandatory members but is tested only
                        // here, at the end.
                        if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                        {
                            IeMulti_frequencyInfo_LCR_r7 __multi_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
                            __multi_frequencyInfo.Decode(frame, cursor, context);
                            Optionalmulti_frequencyInfo = __multi_frequencyInfo;
                        }
                    }
                }

                /// <summary>
                /// Helper class to decode choice tdd768
                /// </summary>
                [
                  Serializable,
                  GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"),
                ]
                public class Tagtdd768
                {

                    /// <summary>
                    /// implementation of IE ul_DPCH_Info
                    /// </summary>
                    public IeUL_DPCH_Info_r7 ul_DPCH_Info { get; internal set; }

                    /// <summary>
                    /// implementation of IE dl_InformationPerRL
                    /// </summary>
                    public IeDL_InformationPerRL_List_r7 dl_InformationPerRL { get; internal set; }

                    /// <summary>
                    /// implementation of IE frequencyInfo
                    /// </summary>
                    public IeFrequencyInfoTDD frequencyInfo { get; internal set; }

                    /// <summary>
                    /// implementation of IE primaryCCPCH_TX_Power
                    /// </summary>
                    public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }

                    /// <summary>
                    /// Decodes the tdd768 sub-variant: four mandatory members in fixed order.
                    /// Unlike in tdd384 and tdd128, dl_InformationPerRL is decoded here with a list
                    /// type.
                    /// </summary>
                    public void Decode(
                                       DataFrame     frame,
                                       Cursor        cursor,
                                       DecoderContext context
                                      )
                    {

                        IeUL_DPCH_Info_r7 __ul_DPCH_Info = new IeUL_DPCH_Info_r7();
                        __ul_DPCH_Info.Decode(frame, cursor, context);
                        ul_DPCH_Info = __ul_DPCH_Info;

                        IeDL_InformationPerRL_List_r7 __dl_InformationPerRL = new IeDL_InformationPerRL_List_r7();
                        __dl_InformationPerRL.Decode(frame, cursor, context);
                        dl_InformationPerRL = __dl_InformationPerRL;

                        IeFrequencyInfoTDD __frequencyInfo = new IeFrequencyInfoTDD();
                        __frequencyInfo.Decode(frame, cursor, context);
                        frequencyInfo = __frequencyInfo;

                        IePrimaryCCPCH_TX_Power __primaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
                        __primaryCCPCH_TX_Power.Decode(frame, cursor, context);
                        primaryCCPCH_TX_Power = __primaryCCPCH_TX_Power;
                    }
                }
            }
        }
    }
}
