namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasParameters
    {
        private IeBandListEUTRA bandListEUTRAValue;

        public IeBandListEUTRA bandListEUTRA
        {
            get
            {
                return this.bandListEUTRAValue;
            }
            internal set
            {
                this.bandListEUTRAValue = value;
                return;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeBandListEUTRA bandList = new IeBandListEUTRA();
            bandList.Decode(frame, cursor, context);
            this.bandListEUTRA = bandList;
            return;
        }
    }
}
