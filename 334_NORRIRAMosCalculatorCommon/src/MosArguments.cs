/*
 * Carries the values of one MOS calculation: a file name, an integer preguard, two float scores, a
 * call direction and a sync method. Each property is a plain get and set over its own private
 * field with no checks, so until set the name is null and the numbers are zero.
 */
using NORRIRA.Business;

namespace NORRIRA.MosCalculator.Common
{
    public class MosArguments
    {
        private string filename;

        public string Filename
        {
            get { return this.filename; }
            set { this.filename = value; }
        }

        private int preguard;

        public int Preguard
        {
            get { return this.preguard; }
            set { this.preguard = value; }
        }

        private float mosscore;

        public float MOSScore
        {
            get { return this.mosscore; }
            set { this.mosscore = value; }
        }

        /// <summary>
        /// Stored apart from MOSScore, so setting one score leaves the other unchanged.
        /// </summary>
        private float mosscorelqo;

        public float MOSScoreLQO
        {
            get { return this.mosscorelqo; }
            set { this.mosscorelqo = value; }
        }

        private CallDirection mosdirection;

        public CallDirection CallDirection
        {
            get { return mosdirection; }
            set { mosdirection = value; }
        }

        private SyncMethod mossyncmethod;
        public SyncMethod SyncMethod
        {
            get { return mossyncmethod; }
            set { mossyncmethod = value; }
        }
    }
}
