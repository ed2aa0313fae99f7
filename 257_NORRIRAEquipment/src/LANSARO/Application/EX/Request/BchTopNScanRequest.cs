/*
 * Builds a BCH top-N scan request from two elements: a general scan header, then the BCH top-N
 * request. The message is sized by SizeOf to hold exactly those two. The getters fetch the
 * elements back by fixed identifiers, and ScanNumber reads through the header.
 */
#region Using Directives

using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;

#endregion

namespace NORRIRA.Equipment.PCTEL.Application.EX.Request
{
    [ Serializable ]
    [ CLSCompliant( false ) ]
    public class BchTopNScanRequest : BchTopNScanMessage, IScanMessage
    {
        // Written (it stood nowhere; the CPICH session builds its request with it): the general header, then the BCH
        // top N request (the header's identifier carries the more-elements bit).
        public BchTopNScanRequest( )
            : base( SizeOf )
        {
            // The length passed is each element's content without the common element fields; e.g.
            // if the header's fields were 12 bytes and Element's 4, it would be 8.
            AppendElement( ScanGeneralHeader.ScanGeneralHeaderId, (short)( ScanGeneralHeader.SizeOfFields - Element.SizeOfFields ), id => new ScanGeneralHeader( id, this ) );
            AppendElement( BchTopNRequest.BchTopNRequestId, (short)( BchTopNRequest.SizeOfFields - Element.SizeOfFields ), id => new BchTopNRequest( id, this ) );
        }
        #region Fields

        private const UInt16 ScanGeneralHeaderID = 0x3;
        private const UInt16 BchTopNRequestID = 0x5;

        #endregion

        #region Protected methods

        protected override Element CreateElement( UShortField identifier )
        {
            return null;
        }

        #endregion

        #region Private

        /// <summary>
        /// Sums both elements' full field sizes, element fields included, so it must grow with any
        /// element added to the constructor.
        /// </summary>
        private static Int32 SizeOf
        {
            get
            {
                Int32 size = 0; 
                size  = ScanGeneralHeader.SizeOfFields;
                size += BchTopNRequest.SizeOfFields;
                return size;
            }
        }

        #endregion

        #region Public Properties

        public ScanGeneralHeader GetScanGeneralHeader
        {
            get { return ( (ScanGeneralHeader) GetElement( ScanGeneralHeaderID ) ); }
        }

        public BchTopNRequest GetBchTopNScanRequest
        {
            get { return ( (BchTopNRequest) GetElement( BchTopNRequestID ) ); }
        }

        #endregion

        public Int16 ScanNumber
        {
            get
            {
                // If GetElement yields null, reading ScanNumber throws NullReferenceException; an
                // element of another type makes the cast throw instead.
                return GetScanGeneralHeader.ScanNumber;
            }
        }

    }
}
