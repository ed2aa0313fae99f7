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
    public class IePowerOffsetInfoShort
    {
        public IeTFC_Value referenceTFC { get; internal set;}
        public byte _choice_2 { get; internal set;}
        public IeGainFactor OptionalfddgainFactorBetaC { get; internal set;}
        public Tagtdd Optionaltdd { get; internal set;}

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }


        }

        public IeGainFactor gainFactorBetaD { get; internal set;}









        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // referenceTFC
            {
                var  customType = new IeTFC_Value();
                customType.Decode(frame, cursor, context);

                this.referenceTFC = customType;
            }

            // choice
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)

            {

                case 0:
                {
                    var customType = new IeGainFactor();
                    customType.Decode(frame, cursor, context);

                    this.OptionalfddgainFactorBetaC = customType;
                    break;
                }

                case 1:
                {
                    var customType = new Tagtdd();
                    customType.Decode(frame, cursor, context);

                    this.Optionaltdd = customType;
                    break;
                }

            }
            // gainFactorBetaD
            {
                var  customType = new IeGainFactor();
                customType.Decode(frame, cursor, context);

                this.gainFactorBetaD = customType;
            }


        }
    }

    #endregion
}
