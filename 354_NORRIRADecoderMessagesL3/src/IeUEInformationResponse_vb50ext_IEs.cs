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
    #region class IeUEInformationResponse_vb50ext_IEs
    [Serializable]
    public class IeUEInformationResponse_vb50ext_IEs
    {
        #region Encode

		#endregion Encode

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // (static) bitmap for optional OPEN TYPE fields
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_local = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_local.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_local;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeLoggedMeasReport_vb50ext OptionalloggedMeasReport_local = new IeLoggedMeasReport_vb50ext();
                OptionalloggedMeasReport_local.Decode(frame, cursor, context);
                OptionalloggedMeasReport = OptionalloggedMeasReport_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeConnectionEstablishmentFailureReport Optionaldummy_local = new IeConnectionEstablishmentFailureReport();
                Optionaldummy_local.Decode(frame, cursor, context);
                Optionaldummy = Optionaldummy_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeLoggedANRReportInfoList_vb50ext OptionalloggedANRReportInfoList_local = new IeLoggedANRReportInfoList_vb50ext();
                OptionalloggedANRReportInfoList_local.Decode(frame, cursor, context);
                OptionalloggedANRReportInfoList = OptionalloggedANRReportInfoList_local;
            }
        }

		#endregion Decode

        #region fields

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags  {get;internal set;}
        public IeLoggedMeasReport_vb50ext OptionalloggedMeasReport  {get;internal set;}
        public IeConnectionEstablishmentFailureReport Optionaldummy  {get;internal set;}
        public IeLoggedANRReportInfoList_vb50ext OptionalloggedANRReportInfoList  {get;internal set;}
        #endregion fields
    }

    #endregion class IeUEInformationResponse_vb50ext_IEs
}
