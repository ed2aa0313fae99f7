/*
 * Holds a Uarfcn, a ScramblingCode and a Keep flag. The Uarfcn can only be set through the
 * constructor, while ScramblingCode and Keep stay publicly writable and can change after creation.
 */
using NORRIRA.Business;

namespace NORRIRA.Refinement.MIVOTO
{
    public class WcdmaNetworkSearchItem
    {
        private Uarfcn uarfcn;
        private ScramblingCode scramblingCode;
        private bool keep;

        public WcdmaNetworkSearchItem(Uarfcn uarfcn, ScramblingCode sc, bool keep)
        {
            this.Uarfcn = uarfcn;
            this.ScramblingCode = sc;
            this.Keep = keep;
        }

        public Uarfcn Uarfcn
        {
            get { return this.uarfcn; }

            // The setter is private, so the Uarfcn is fixed once the object is constructed.
            private set
            {
                this.uarfcn = value;
            }
        }

        public ScramblingCode ScramblingCode
        {
            get 
            {
                return this.scramblingCode; 
            }

            set 
            {
                this.scramblingCode = value;
            }
        }

        public bool Keep
        {
            get { return this.keep; }
            set { this.keep = value; }
        }
    }
}
