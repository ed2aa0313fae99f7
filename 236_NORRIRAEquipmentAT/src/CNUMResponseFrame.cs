#region Using

using System;
using System.Text;
using NORRIRA.Equipment.AT;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Equipment.AT
{
    /// <summary>
    /// Specialized response to the +CNUM command.
    /// </summary>
    [Serializable]
    public class CNUMResponseFrame : ResponseFrame
    {
        #region Construction

        /// <summary>
        /// The fixed length portion of the response frame, repeated at the start of each CNUM response.
        /// </summary>
        internal static byte[] CNUM = { Convert.ToByte('+'), Convert.ToByte('C'), Convert.ToByte('N'), Convert.ToByte('U'), Convert.ToByte('M') };

        /// <summary>
        /// Body of the response frame.
        /// </summary>
        private ByteArrayField m_body;
        /// <summary>
        /// Constructor.
        /// </summary>
        public CNUMResponseFrame(byte[] value, int size)
            : base(value, size)
        {
            // Create the special fields for this message.
            m_body = new ByteArrayField(PayloadLength, this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the number of +CNUM responses in the frame.
        /// </summary>
        public int NumberOfCNUM
        {
            get
            {
                int count = 0;
                int last = 0;
                Core.Data data = new Core.Data();
                data.Attach(m_body.Value);
                // Each search restarts one byte past the previous match. "+CNUM" cannot overlap
                // itself, so each response is counted once, and an empty body gives 0.
                int found = data.IndexOf(CNUM, last);
                while (found != -1)
                {
                    count++;
                    last = found + 1;
                    found = data.IndexOf(CNUM, last);
                }
                return count;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get the alpha portion of the +CNUM response.
        /// </summary>
        /// <param name="index">Index of the CNUM response.</param>
        /// <returns>Alpha found, null if not found in the index.</returns>
        public string GetAlpha(int index)
        {
            string alpha = null;
            // FindCNUM returns an empty array rather than null for a missing index, so a missing
            // index yields an empty string here.
            byte[] data = FindCNUM(index);
            if (data != null)
            {
                byte[] parm = GetParameter(0, data);
                // The first and last bytes of the field are dropped as its quotes. For example,
                // the field "Me" with its quotes (4 bytes) yields the 2 characters Me.
                alpha = parm.Length < 2 ? "" : (new ASCIIEncoding()).GetString(parm, 1, parm.Length - 2);
            }
            return alpha;
        }

        /// <summary>
        /// Gets the number portion of the +CNUM response.
        /// </summary>
        /// <param name="index">Index of the CNUM response.</param>
        /// <returns>Number found, null if not found in the index.</returns>
        public string GetNumber(int index)
        {
            string number = null;
            byte[] data = FindCNUM(index);
            if (data != null)
            {
                byte[] parm = GetParameter(1, data);
                // Same quote stripping as GetAlpha, applied to the second field.
                number = parm.Length < 2 ? "" : (new ASCIIEncoding()).GetString(parm, 1, parm.Length - 2);
            }
            return number;
        }

        /// <summary>
        /// Gets the type portion of the +CNUM response.
        /// </summary>
        /// <param name="index">Index of the CNUM response.</param>
        /// <returns>Type found, null if not found in the index.</returns>
        public string GetType(int index)
        {
            string type = null;
            byte[] data = FindCNUM(index);
            if (data != null)
            {
                byte[] parm = GetParameter(2, data);
                // The type field is decoded whole, with no bytes dropped.
                type = parm.Length == 0 ? "" : (new ASCIIEncoding()).GetString(parm);
            }
            return type;
        }

        /// <summary>
        /// Gets the speed portion of the +CNUM response.
        /// </summary>
        /// <param name="index">Index of the CNUM response.</param>
        /// <returns>Speed found, 0 if not found in the index.</returns>
        public short GetSpeed(int index)
        {
            // 0 is returned both for a missing index and for an empty fourth field, so the two
            // cannot be told apart.
            short speed = 0;
            byte[] data = FindCNUM(index);
            // The loop body runs at most once; the break makes it act as a guarded block.
            while (data != null)
            {
                byte[] parm = GetParameter(3, data);
                // Int16 parsing with the invariant culture throws FormatException for non-numeric
                // text and OverflowException outside -32768..32767.
                if (parm.Length != 0) speed = Convert.ToInt16((new ASCIIEncoding()).GetString(parm), System.Globalization.CultureInfo.InvariantCulture);
                break;
            }
            return speed;
        }

        /// <summary>
        /// Gets the service portion of the +CNUM response.
        /// </summary>
        /// <param name="index">Index of the CNUM response.</param>
        /// <returns>Service, 0 if not found in the index, or other problem.</returns>
        public short GetService(int index)
        {
            short service = 0;
            byte[] data = FindCNUM(index);
            if (data != null)
            {
                byte[] parm = GetParameter(4, data);
                // Same parsing rules as GetSpeed, applied to the fifth field.
                if (parm.Length != 0) service = Convert.ToInt16((new ASCIIEncoding()).GetString(parm), System.Globalization.CultureInfo.InvariantCulture);
            }
            return service;
        }

        /// <summary>
        /// Gets the itc portion of the +CNUM response.
        /// </summary>
        /// <param name="index">Index of the CNUM response.</param>
        /// <returns>Itc found, 0 if not found in the index.</returns>
        public short GetItc(int index)
        {
            short itc = 0;
            byte[] data = FindCNUM(index);
            while (data != null)
            {
                byte[] parm = GetParameter(5, data);
                // An empty sixth field leaves 0.
                if (parm.Length == 0) break;
                itc = Convert.ToInt16((new ASCIIEncoding()).GetString(parm), System.Globalization.CultureInfo.InvariantCulture);
                break;
            }
            return itc;
        }

        /// <summary>
        /// Implements a  subset of Find, specifically the 'index' instance of the CNUM repsonse frame.
        /// </summary>
        /// <param name="index">Index to the response frame.</param>
        /// <returns>The associated response frame, empty if not found.</returns>
        byte[] FindCNUM(int index)
        {
            int first = 0;
            byte[] results = new byte[0];

            Core.Data data = new Core.Data();
            data.Attach(m_body.Value);

            while (true)
            {
                int found = data.IndexOf(CNUM, first);
                if (found == -1) break;
                first = found + 1;
                // The index counts down once per match, so 0 selects the first response. A
                // negative index, or one past the last response, never reaches -1, and the empty
                // array is returned.
                index--;
                if (index == -1)
                {
                    // The response ends at the next CR (byte 13) or at the end of the body. The CR
                    // is left out, so the last field parses as a plain number.
                    int last = data.IndexOf((byte)13, first);
                    if (last == -1) last = data.Count;
                    // The copy starts at the '+' of "+CNUM", so the first ':' in it belongs to
                    // this response.
                    results = data.ToArray(found, last - found);
                    break;
                }
            }
            return results;
        }

        /// <summary>
        /// Gets the 'index' parameter (parameters separated by ',') from the buffer, empty byte array if not found.
        /// </summary>
        /// <param name="index">Index of parameter to retrieve.</param>
        /// <param name="frame">The entire response frame.</param>
        /// <returns>The requested parameter, empty byte array if not found.</returns>
        static byte[] GetParameter(int index, byte[] frame)
        {
            byte[] result = new byte[0];

            // Find start
            int i = Array.IndexOf(frame, (byte)':');
            // No ':' means no fields, so every index gives an empty array.
            if (i == -1) return result;

            // Find the indexed parameter.
            while (true)
            {
                // Steps past the ':' or the ',' that ended the previous field.
                if (i != -1) i += 1;
                // The index counts down once per field, so 0 takes the text right after the ':'.
                if (--index == -1)
                {
                    // Find end.
                    int j = Array.IndexOf(frame, (byte)',', i);
                    // The last field runs to the end of the frame. For example, in +CNUM:
                    // "A","123",129 index 1 gives "123" with its quotes and index 2 gives 129.
                    if (j == -1) j = frame.Length;

                    // Extract between commas or end
                    result = new byte[j - i];
                    Array.Copy(frame, i, result, 0, j - i);
                    break;
                }
                i = Array.IndexOf(frame, (byte)',', i);
                // If there are fewer commas than the index needs, or the index is negative, the
                // loop ends here with an empty array.
                if (i == -1) break;
            }
            return result;
        }
        #endregion
   }
}
