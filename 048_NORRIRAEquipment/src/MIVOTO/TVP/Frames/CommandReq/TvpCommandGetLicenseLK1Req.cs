#region using

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq
{
    /// <summary>
    /// TvpCommandGetLicenseLK1Req class
    /// </summary>
    [System.Serializable]
    internal class TvpCommandGetLicenseLK1Req : TvpCommandLicenseReq
    {
        #region Constructors

        public TvpCommandGetLicenseLK1Req()
            : base(TvpCommand.GetLicense, (byte)GroupIdMode.First)
        {
        } // End of public TvpCommandGetLicenseLK1Req()

        public TvpCommandGetLicenseLK1Req(byte[] frame, int size)
            : base(frame, size)
        {
        } // End of public TvpCommandGetLicenseLK1Req(byte[] frame, int size)

        #endregion Constructors

        #region Functions

        #endregion Functions
    } // End of class TvpCommandGetLicenseLK1Req
} // End of namespace 
