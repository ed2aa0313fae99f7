using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSignalledGainFactors
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }

        public System.Byte _choice_2
        { get; internal set; }

        public IeGainFactor OptionalfddgainFactorBetaC
        { get; internal set; }

        public Tagtdd Optionaltdd
        { get; internal set; }

        public IeGainFactor gainFactorBetaD
        { get; internal set; }

        public IeReferenceTFC_ID OptionalreferenceTFC_ID
        { get; internal set; }

// ---------

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            this._choice_2 = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (this._choice_2)
            {
                case 0:
                    {
                        IeGainFactor tmpOptionalfddGainFactorBetaC = new IeGainFactor();
                        tmpOptionalfddGainFactorBetaC.Decode(frame, cursor, context);
                        OptionalfddgainFactorBetaC = tmpOptionalfddGainFactorBetaC;

                        break;
                    }

                case 1:
                    {
                        Tagtdd tmpOptionaltdd = new Tagtdd();
                        tmpOptionaltdd.Decode(frame, cursor, context);
                        Optionaltdd = tmpOptionaltdd;

                        break;
                    }
            }

            IeGainFactor tmpGainFactorBetaD = new IeGainFactor();
            tmpGainFactorBetaD.Decode(frame, cursor, context);
            this.gainFactorBetaD = tmpGainFactorBetaD;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeReferenceTFC_ID tmpOptionalreferenceTFC_ID = new IeReferenceTFC_ID();
                tmpOptionalreferenceTFC_ID.Decode(frame, cursor, context);
                OptionalreferenceTFC_ID = tmpOptionalreferenceTFC_ID;
            }
        }
// ---------

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
    }
}
