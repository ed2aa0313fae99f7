/*
 * Wraps a received interactive debug payload as a data frame and renders it as text.
 */
using System;
using System.Text;

using NORRIRA.DataModel;

namespace NORRIRA.Equipment.MIVOTO.InteractiveDebug
{
    [Serializable]
    public class InteractiveDebugFrame : DataFrame
    {
        #region Variables

        internal const byte StartOfFrame = 0x0A;//'\n';

        private ByteArrayField m_payload;
        #endregion Variables

        #region Public

        #region Methods

        /// <summary>
        /// count sizes both the base frame and the payload field, while the whole buffer array is
        /// assigned as the value.
        /// </summary>
        public InteractiveDebugFrame(byte[] buffer, int count)
            : base(count)
        {
            m_payload = new ByteArrayField(count, this);
            m_payload.Value = buffer;
        }

        public override string ToString()
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            // Decodes the whole payload as ASCII, so any byte above 0x7F comes out as '?'.
            string str = encoding.GetString(m_payload.Value);

            return str;
        }

        #endregion Methods

        #endregion Public
    }
}
