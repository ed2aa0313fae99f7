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
    public class IeMeasuredResults_v590ext
    {
        public byte _choice_2 { get; internal set;}
        public IeIntraFrequencyMeasuredResultsList_v590ext OptionalintraFrequencyMeasuredResultsList { get; internal set;}
        public IeInterFrequencyMeasuredResultsList_v590ext OptionalinterFrequencyMeasuredResultsList { get; internal set;}




        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // choice
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)

            {

                case 0:
                {
                    var customType = new IeIntraFrequencyMeasuredResultsList_v590ext();
                    customType.Decode(frame, cursor, context);

                    this.OptionalintraFrequencyMeasuredResultsList = customType;
                    break;
                }

                case 1:
                {
                    var customType = new IeInterFrequencyMeasuredResultsList_v590ext();
                    customType.Decode(frame, cursor, context);

                    this.OptionalinterFrequencyMeasuredResultsList = customType;
                    break;
                }

            }
        }
    }

    #endregion
}
