/*
 * Reports whether a TVP channel is scanner-only by reading the channel's IsScannerOnly flag on
 * each request. The channel is held in a private property backed by the gs field.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;


namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    [Serializable]
    public class ScannerOnlyAddition : IScannerOnly
    {
        private TVPChannel gs;

        #region Properties
        public Name Name
        {
            // A new Name is created on each read.
            get { return new Name("ScannerOnly"); }
        }
        
        #endregion //Properties

        #region Constructor

        internal ScannerOnlyAddition(TVPChannel channel)
        {
            TvpChannel = channel;
        }

        #endregion

        #region IScannerOnly Members

        public bool IsScannerOnly
        {
            get { return TvpChannel.IsScannerOnly; }
        }

        #endregion

        private TVPChannel TvpChannel
        {
            set { gs = value; }
            get { return gs; }
        }
    }
}
