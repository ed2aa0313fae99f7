using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IeAppMeanThroughputUl
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAppMeanThroughputUl
    {
        private uint _appMeanThroughputUl;

        public uint AppMeanThroughputUl
        {
            get { return _appMeanThroughputUl; }
            internal set { _appMeanThroughputUl = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            AppMeanThroughputUl = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
