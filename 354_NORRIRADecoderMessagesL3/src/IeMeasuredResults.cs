using System.Workflow.ComponentModel;
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region Types

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasuredResults
    {
        public byte _choice_2 { get; internal set;}
        public IeIntraFreqMeasuredResultsList OptionalintraFreqMeasuredResultsList { get; internal set;}
        public IeInterFreqMeasuredResultsList OptionalinterFreqMeasuredResultsList { get; internal set;}
        public IeInterRATMeasuredResultsList OptionalinterRATMeasuredResultsList { get; internal set;}
        public IeTrafficVolumeMeasuredResultsList OptionaltrafficVolumeMeasuredResultsList { get; internal set;}
        public IeQualityMeasuredResults OptionalqualityMeasuredResults { get; internal set;}
        public IeUE_InternalMeasuredResults Optionalue_InternalMeasuredResults { get; internal set;}
        public IeUE_Positioning_MeasuredResults Optionalue_positioning_MeasuredResults { get; internal set;}
        public Tagspare Optionalspare { get; internal set;}

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }


        }










        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // choice
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            switch (_choice_2)

            {

                case 0:
                {
                    var customType = new IeIntraFreqMeasuredResultsList();
                    customType.Decode(frame, cursor, context);

                    this.OptionalintraFreqMeasuredResultsList = customType;
                    break;
                }

                case 1:
                {
                    var customType = new IeInterFreqMeasuredResultsList();
                    customType.Decode(frame, cursor, context);

                    this.OptionalinterFreqMeasuredResultsList = customType;
                    break;
                }

                case 2:
                {
                    var customType = new IeInterRATMeasuredResultsList();
                    customType.Decode(frame, cursor, context);

                    this.OptionalinterRATMeasuredResultsList = customType;
                    break;
                }

                case 3:
                {
                    var customType = new IeTrafficVolumeMeasuredResultsList();
                    customType.Decode(frame, cursor, context);

                    this.OptionaltrafficVolumeMeasuredResultsList = customType;
                    break;
                }

                case 4:
                {
                    var customType = new IeQualityMeasuredResults();
                    customType.Decode(frame, cursor, context);

                    this.OptionalqualityMeasuredResults = customType;
                    break;
                }

                case 5:
                {
                    var customType = new IeUE_InternalMeasuredResults();
                    customType.Decode(frame, cursor, context);

                    this.Optionalue_InternalMeasuredResults = customType;
                    break;
                }

                case 6:
                {
                    var customType = new IeUE_Positioning_MeasuredResults();
                    customType.Decode(frame, cursor, context);

                    this.Optionalue_positioning_MeasuredResults = customType;
                    break;
                }

                case 7:
                {
                    var customType = new Tagspare();
                    customType.Decode(frame, cursor, context);

                    this.Optionalspare = customType;
                    break;
                }

            }
        }
    }

    #endregion
}
