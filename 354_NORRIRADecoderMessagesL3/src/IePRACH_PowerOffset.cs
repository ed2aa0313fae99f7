namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePRACH_PowerOffset
    {
        public IePowerRampStep powerRampStep
        {
            get;
            internal set;
        }

        public IePreambleRetransMax preambleRetransMax
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IePowerRampStep _tmp;
            _tmp = new IePowerRampStep();
            _tmp.Decode(frame, cursor, context);
            powerRampStep = _tmp;
            IePreambleRetransMax __tmp;
            __tmp = new IePreambleRetransMax();
            __tmp.Decode(frame, cursor, context);
            preambleRetransMax = __tmp;
        }
    }
}
