using System;
using System.Text;
using System.Xml.Serialization;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using System.CodeDom;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;


using NORRIRA.Decoder.Messages.SharedUtility;


using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    #region class IeMeasurementControl_v6a0ext_IEs
    [Serializable]
    public class IeMeasurementControl_v6a0ext_IEs
    {
        #region Encode

		#endregion Encode

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // (static) bitmap for optional OPEN TYPE fields
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_local = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_local.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_local;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntraFreqReportingCriteria_1b_r5 OptionalintraFreqReportingCriteria_1b_r5_local = new IeIntraFreqReportingCriteria_1b_r5();
                OptionalintraFreqReportingCriteria_1b_r5_local.Decode(frame, cursor, context);
                OptionalintraFreqReportingCriteria_1b_r5 = OptionalintraFreqReportingCriteria_1b_r5_local;
            }
        }

		#endregion Decode

        #region fields

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags  {get;internal set;}
        public IeIntraFreqReportingCriteria_1b_r5 OptionalintraFreqReportingCriteria_1b_r5  {get;internal set;}
        #endregion fields
    }

    #endregion class IeMeasurementControl_v6a0ext_IEs
}
