using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    /// <summary>
    /// Bytes received during an FTP download.
    /// </summary>
    public sealed partial class FtpDownloadReceived : InformationElement<FtpDownloadReceived, FileSize>
    {

        public override double? ToDouble(int key, Unit unit)
        {

            // Uses IsValid, which this class does not override; invalid values give null, and
            // ToString gives empty text.
            return !IsValid(key, unit) ? default(double?) : ((FileSize)base.Value).ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {

            return !IsValid(key, unit)
                ? string.Empty
                : ((FileSize)base.Value).ToString(unit);
        }
    }
}
