using System.CodeDom.Compiler;
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_ClockModel
    {
        private byte choiceEllipsisVar;
        /// <summary>
        /// IE choiceEllipsis of type byte 
        /// </summary>
        public byte choiceEllipsis
        {

            get { return choiceEllipsisVar; }
            internal set { choiceEllipsisVar = value; }
        }
        private TagNormalScope OptionalNormalScopeVar;
        /// <summary>
        /// IE OptionalNormalScope
        /// </summary>
        public TagNormalScope OptionalNormalScope
        {

            get { return OptionalNormalScopeVar; }
            internal set { OptionalNormalScopeVar = value; }
        }
        private TagExtendedScope OptionalExtendedScopeVar;
        /// <summary>
        /// IE OptionalExtendedScope
        /// </summary>
        public TagExtendedScope OptionalExtendedScope
        {

            get { return OptionalExtendedScopeVar; }
            internal set { OptionalExtendedScopeVar = value; }
        }
        /// <summary>
        /// Decodes IeGNSS_ClockModel
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region choiceEllipsis
            choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            #endregion
            if (choiceEllipsis == 0)
            {
                #region OptionalNormalScope
                {
                    TagNormalScope lcl_OptionalNormalScope_tagNormalScope = new TagNormalScope();
                    lcl_OptionalNormalScope_tagNormalScope.Decode(frame, cursor, context);
                    OptionalNormalScope = lcl_OptionalNormalScope_tagNormalScope;
                }
                #endregion
            }
            else
            {
                #region OptionalExtendedScope
                {
                    TagExtendedScope lcl_OptionalExtendedScope_tagExtendedScope = new TagExtendedScope();
                    lcl_OptionalExtendedScope_tagExtendedScope.Decode(frame, cursor, context);
                    OptionalExtendedScope = lcl_OptionalExtendedScope_tagExtendedScope;
                }
                #endregion
            }
        }
        /// <summary>
        /// Inner type TagNormalScope
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNormalScope
        {
            private byte _choice_2Var;
            /// <summary>
            /// IE _choice_2 of type byte 
            /// </summary>
            public byte _choice_2
            {

                get { return _choice_2Var; }
                internal set { _choice_2Var = value; }
            }
            private IeStandardClockModelList OptionalstandardClockModelListVar;
            /// <summary>
            /// IE OptionalstandardClockModelList
            /// </summary>
            public IeStandardClockModelList OptionalstandardClockModelList
            {

                get { return OptionalstandardClockModelListVar; }
                internal set { OptionalstandardClockModelListVar = value; }
            }
            private IeNAV_ClockModel Optionalnav_ClockModelVar;
            /// <summary>
            /// IE Optionalnav_ClockModel
            /// </summary>
            public IeNAV_ClockModel Optionalnav_ClockModel
            {

                get { return Optionalnav_ClockModelVar; }
                internal set { Optionalnav_ClockModelVar = value; }
            }
            private IeCNAV_ClockModel Optionalcnav_ClockModelVar;
            /// <summary>
            /// IE Optionalcnav_ClockModel
            /// </summary>
            public IeCNAV_ClockModel Optionalcnav_ClockModel
            {

                get { return Optionalcnav_ClockModelVar; }
                internal set { Optionalcnav_ClockModelVar = value; }
            }
            private IeGLONASS_ClockModel Optionalglonass_ClockModelVar;
            /// <summary>
            /// IE Optionalglonass_ClockModel
            /// </summary>
            public IeGLONASS_ClockModel Optionalglonass_ClockModel
            {

                get { return Optionalglonass_ClockModelVar; }
                internal set { Optionalglonass_ClockModelVar = value; }
            }
            private IeSBAS_ClockModel Optionalsbas_ClockModelVar;
            /// <summary>
            /// IE Optionalsbas_ClockModel
            /// </summary>
            public IeSBAS_ClockModel Optionalsbas_ClockModel
            {
                get { return Optionalsbas_ClockModelVar; }
                internal set { Optionalsbas_ClockModelVar = value; }
            }
            /// <summary>
            /// Decodes TagNormalScope
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                switch (_choice_2)
                {
                    case 0:
                        {
                            IeStandardClockModelList lcl_OptionalstandardClockModelList_standardClockModelList = new IeStandardClockModelList();
                            lcl_OptionalstandardClockModelList_standardClockModelList.Decode(frame, cursor, context);
                            OptionalstandardClockModelList = lcl_OptionalstandardClockModelList_standardClockModelList;
                        }
                        break;
                    case 1:
                        {
                            IeNAV_ClockModel lcl_Optionalnav_ClockModel_navClockModel = new IeNAV_ClockModel();
                            lcl_Optionalnav_ClockModel_navClockModel.Decode(frame, cursor, context);
                            Optionalnav_ClockModel = lcl_Optionalnav_ClockModel_navClockModel;
                        }
                        break;
                    case 2:
                        {
                            IeCNAV_ClockModel lcl_Optionalcnav_ClockModel_cnavClockModel = new IeCNAV_ClockModel();
                            lcl_Optionalcnav_ClockModel_cnavClockModel.Decode(frame, cursor, context);
                            Optionalcnav_ClockModel = lcl_Optionalcnav_ClockModel_cnavClockModel;
                        }
                        break;
                    case 3:
                        {
                            IeGLONASS_ClockModel lcl_Optionalglonass_ClockModel_glonassClockModel = new IeGLONASS_ClockModel();
                            lcl_Optionalglonass_ClockModel_glonassClockModel.Decode(frame, cursor, context);
                            Optionalglonass_ClockModel = lcl_Optionalglonass_ClockModel_glonassClockModel;
                        }
                        break;
                    case 4:
                        {
                            IeSBAS_ClockModel lcl_Optionalsbas_ClockModel_sbasClockModel = new IeSBAS_ClockModel();
                            lcl_Optionalsbas_ClockModel_sbasClockModel.Decode(frame, cursor, context);
                            Optionalsbas_ClockModel = lcl_Optionalsbas_ClockModel_sbasClockModel;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Inner type TagExtendedScope
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtendedScope
        {
            private byte _choice_3Var;
            /// <summary>
            /// IE _choice_3 of type byte 
            /// </summary>
            public byte _choice_3
            {

                get { return _choice_3Var; }
                internal set { _choice_3Var = value; }
            }
            private IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytesVar;
            /// <summary>
            /// IE NumberOfExtendedBytes of type IeAsn1PerSemiConstrainedWholeNumber 
            /// </summary>
            public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
            {
                get { return NumberOfExtendedBytesVar; }
                internal set { NumberOfExtendedBytesVar = value; }
            }
            /// <summary>
            /// Decodes TagExtendedScope
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                {
                    IeAsn1PerSemiConstrainedWholeNumber lcl_NumberOfExtendedBytes_semiConstrainedWholeNumber = new IeAsn1PerSemiConstrainedWholeNumber();
                    lcl_NumberOfExtendedBytes_semiConstrainedWholeNumber.Decode(frame, cursor, context);
                    NumberOfExtendedBytes = lcl_NumberOfExtendedBytes_semiConstrainedWholeNumber;
                }
                cursor.PushBitLimit(8 * NumberOfExtendedBytes.value);
                try
                { }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }
    }
}
