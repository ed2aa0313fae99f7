using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public class IeSampling
    {
        #region Private member variables

        IeDummyIE m_na;

        #endregion

        #region Public properties

        public IeDummyIE na 
        { 
            get {
                return m_na;
            }
            internal set {
                m_na = value;
            }
        }
        #endregion

        #region Public methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var iedummyieLocal = new IeDummyIE();
            iedummyieLocal.Decode(frame, cursor, context);
            na = iedummyieLocal;
        }
        #endregion
    }
}
