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
public class IeMeasuredResults_LCR_r4 
{

    public byte _choice_2 { get; internal set; }
    public IeIntraFreqMeasuredResultsList OptionalintraFreqMeasuredResultsList { get; internal set; }
    public IeInterFreqMeasuredResultsList OptionalinterFreqMeasuredResultsList { get; internal set; }
    public IeInterRATMeasuredResultsList OptionalinterRATMeasuredResultsList { get; internal set; }
    public IeTrafficVolumeMeasuredResultsList OptionaltrafficVolumeMeasuredResultsList { get; internal set; }
    public IeQualityMeasuredResults OptionalqualityMeasuredResults { get; internal set; }
    public IeUE_InternalMeasuredResults_LCR_r4 Optionalue_InternalMeasuredResults { get; internal set; }
    public IeUE_Positioning_MeasuredResults Optionalue_positioniing_MeasuredResults { get; internal set; }
    public Tagspare Optionalspare { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        switch (_choice_2)
        {
            case 0:
                var IeresultintraFreqMeasuredResultsList = new IeIntraFreqMeasuredResultsList();
                IeresultintraFreqMeasuredResultsList.Decode(frame, cursor, context);
                OptionalintraFreqMeasuredResultsList = IeresultintraFreqMeasuredResultsList;
                break;
            case 1:
                var IeresultinterFreqMeasuredResultsList = new IeInterFreqMeasuredResultsList();
                IeresultinterFreqMeasuredResultsList.Decode(frame, cursor, context);
                OptionalinterFreqMeasuredResultsList = IeresultinterFreqMeasuredResultsList;
                break;
            case 2:
                var IeresultinterRATMeasuredResultsList = new IeInterRATMeasuredResultsList();
                IeresultinterRATMeasuredResultsList.Decode(frame, cursor, context);
                OptionalinterRATMeasuredResultsList = IeresultinterRATMeasuredResultsList;
                break;
            case 3:
                var IeresulttrafficVolumeMeasuredResultsList = new IeTrafficVolumeMeasuredResultsList();
                IeresulttrafficVolumeMeasuredResultsList.Decode(frame, cursor, context);
                OptionaltrafficVolumeMeasuredResultsList = IeresulttrafficVolumeMeasuredResultsList;
                break;
            case 4:
                var IeresultqualityMeasuredResults = new IeQualityMeasuredResults();
                IeresultqualityMeasuredResults.Decode(frame, cursor, context);
                OptionalqualityMeasuredResults = IeresultqualityMeasuredResults;
                break;
            case 5:
                var IeresultinternalMeasuredResults = new IeUE_InternalMeasuredResults_LCR_r4();
                IeresultinternalMeasuredResults.Decode(frame, cursor, context);
                Optionalue_InternalMeasuredResults = IeresultinternalMeasuredResults;
                break;
            case 6:
                var Ieresultue_positioniing_MeasuredResults = new IeUE_Positioning_MeasuredResults();
                Ieresultue_positioniing_MeasuredResults.Decode(frame, cursor, context);
                Optionalue_positioniing_MeasuredResults = Ieresultue_positioniing_MeasuredResults;
                break;
            case 7:
                var Ieresultspare = new Tagspare();
                Ieresultspare.Decode(frame, cursor, context);
                Optionalspare = Ieresultspare;
                break;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Tagspare 
    {

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
}

}
