using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    public class IeReportConfigToAddMod
    {

        #region Construction
        public IeReportConfigToAddMod()
        {
        }
        #endregion


        #region Properties and Fields
        IeReportConfigId _reportConfigId = null;

        /// <summary>
        /// Contains the value of this field when this field is present or inferred.
        /// </summary>
        public IeReportConfigId reportConfigId
        {
            get { return _reportConfigId; }
            internal set { _reportConfigId = value; }
        }

        Byte __choice_2 = 0;

        /// <summary>
        /// Indicates which of the following elements has been sent in the carried message.
        /// To check whether a choice element is present, check whether its property is null or not
        /// (OptionalreportConfigEUTRA and OptionalreportConfigInterRAT).
        /// </summary>
        public Byte _choice_2
        {
            get { return __choice_2; }
            internal set { __choice_2 = value; }
        }

        IeReportConfigEUTRA _optionalreportConfigEUTRA = null;

        /// <summary>
        /// Contains the value of this field when this field is present or inferred.
        /// </summary>
        public IeReportConfigEUTRA OptionalreportConfigEUTRA
        {
            get { return _optionalreportConfigEUTRA; }
            internal set { _optionalreportConfigEUTRA = value; }
        }

        IeReportConfigInterRAT _optionalreportConfigInterRAT = null;

        /// <summary>
        /// Contains the value of this field when this field is present or inferred.
        /// </summary>
        public IeReportConfigInterRAT OptionalreportConfigInterRAT
        {
            get { return _optionalreportConfigInterRAT; }
            internal set { _optionalreportConfigInterRAT = value; }
        }

        #endregion


        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeReportConfigId local_reportConfigId = new IeReportConfigId();
            local_reportConfigId.Decode(frame, cursor, context);

            reportConfigId = local_reportConfigId;

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    IeReportConfigEUTRA locaL_OptionalreportConfigEUTRA = new IeReportConfigEUTRA();
                    locaL_OptionalreportConfigEUTRA.Decode(frame, cursor, context);

                    OptionalreportConfigEUTRA = locaL_OptionalreportConfigEUTRA;
                    break;
                case 1:
                    IeReportConfigInterRAT locaL_OptionalreportConfigInterRAT = new IeReportConfigInterRAT();
                    locaL_OptionalreportConfigInterRAT.Decode(frame, cursor, context);

                    OptionalreportConfigInterRAT = locaL_OptionalreportConfigInterRAT;
                    break;
                default:
                    break;
            }

        }
        #endregion

    }
}
