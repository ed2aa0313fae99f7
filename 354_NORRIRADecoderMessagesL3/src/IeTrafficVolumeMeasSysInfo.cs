using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Workflow.Runtime;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Activities.Rules;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTrafficVolumeMeasSysInfo 
{

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeMeasurementIdentity OptionaltrafficVolumeMeasurementID { get; internal set; }
    public IeTrafficVolumeMeasurementObjectList OptionaltrafficVolumeMeasurementObjectList { get; internal set; }
    public IeTrafficVolumeMeasQuantity OptionaltrafficVolumeMeasQuantity { get; internal set; }
    public IeTrafficVolumeReportingQuantity OptionaltrafficVolumeReportingQuantity { get; internal set; }
    public IeTrafficVolumeReportingCriteria Optionaldummy { get; internal set; }
    public IeMeasurementValidity OptionalmeasurementValidity { get; internal set; }
    public IeMeasurementReportingMode measurementReportingMode { get; internal set; }
    public IeTrafficVolumeReportCriteriaSysInfo reportCriteriaSysInf { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
          var temp = new IeAsn1OptionalBitmap();
          temp.Decode(frame, cursor, context, 6);
          BitmapOfOptionalFlags = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            var temp = new IeMeasurementIdentity();
            temp.Decode(frame, cursor, context);
            OptionaltrafficVolumeMeasurementID = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            var temp = new IeTrafficVolumeMeasurementObjectList();
            temp.Decode(frame, cursor, context);
            OptionaltrafficVolumeMeasurementObjectList = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            var temp = new IeTrafficVolumeMeasQuantity();
            temp.Decode(frame, cursor, context);
            OptionaltrafficVolumeMeasQuantity = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            var temp = new IeTrafficVolumeReportingQuantity();
            temp.Decode(frame, cursor, context);
            OptionaltrafficVolumeReportingQuantity = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
            var temp = new IeTrafficVolumeReportingCriteria();
            temp.Decode(frame, cursor, context);
            Optionaldummy = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
        {
            var temp = new IeMeasurementValidity();
            temp.Decode(frame, cursor, context);
            OptionalmeasurementValidity = temp;
        }

        {
          var temp = new IeMeasurementReportingMode();
          temp.Decode(frame, cursor, context);
          measurementReportingMode = temp;
        }

        {
          var temp = new IeTrafficVolumeReportCriteriaSysInfo();
          temp.Decode(frame, cursor, context);
          reportCriteriaSysInf = temp;
        }

    }
}

}
