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
public class IeUE_RadioAccessCapability_va40ext_IEs 
{

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeUE_RadioAccessCapabBandCombList_va40ext Optionalue_RadioAccessCapabBandCombList_va40ext { get; internal set; }
    public IePhysicalChannelCapability_va40ext physicalChannelCapability { get; internal set; }
    public IeRLC_Capability_va40ext rlc_Capability { get; internal set; }
    public IeMeasurementCapability_va40ext OptionalmeasurementCapability { get; internal set; }
    public TagsupportOfMUMIMO OptionalsupportOfMUMIMO { get; internal set; }
    public IeDummyIE OptionalsupportForDualCellMimoInDifferentBands { get; internal set; }
    public IeUE_BasedNetworkPerformanceMeasurementsParameters Optionalue_BasedNetworkPerformanceMeasurementsParameters { get; internal set; }
    public IeDummyIE OptionalsupportOfUTRANANR { get; internal set; }
    public IeUE_RadioAccessCapabBandFDDList4 Optionalue_RadioAccessCapabBandFDDList4 { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
          var temp = new IeAsn1OptionalBitmap();
          temp.Decode(frame, cursor, context, 7);
          BitmapOfOptionalFlags = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            var temp = new IeUE_RadioAccessCapabBandCombList_va40ext();
            temp.Decode(frame, cursor, context);
            Optionalue_RadioAccessCapabBandCombList_va40ext = temp;
        }

        {
          var temp = new IePhysicalChannelCapability_va40ext();
          temp.Decode(frame, cursor, context);
          physicalChannelCapability = temp;
        }

        {
          var temp = new IeRLC_Capability_va40ext();
          temp.Decode(frame, cursor, context);
          rlc_Capability = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            var temp = new IeMeasurementCapability_va40ext();
            temp.Decode(frame, cursor, context);
            OptionalmeasurementCapability = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            var temp = new TagsupportOfMUMIMO();
            temp.Decode(frame, cursor, context);
            OptionalsupportOfMUMIMO = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            var temp = new IeDummyIE();
            temp.Decode(frame, cursor, context);
            OptionalsupportForDualCellMimoInDifferentBands = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
            var temp = new IeUE_BasedNetworkPerformanceMeasurementsParameters();
            temp.Decode(frame, cursor, context);
            Optionalue_BasedNetworkPerformanceMeasurementsParameters = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
        {
            var temp = new IeDummyIE();
            temp.Decode(frame, cursor, context);
            OptionalsupportOfUTRANANR = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
        {
            var temp = new IeUE_RadioAccessCapabBandFDDList4();
            temp.Decode(frame, cursor, context);
            Optionalue_RadioAccessCapabBandFDDList4 = temp;
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagsupportOfMUMIMO 
    {

        public byte supportOfMUMIMO { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            supportOfMUMIMO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}

}
