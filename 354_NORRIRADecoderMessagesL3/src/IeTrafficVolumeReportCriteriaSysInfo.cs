/*
 * Decodes a two-way choice: a 1-bit selector picks either traffic-volume reporting criteria or
 * periodical reporting criteria, and only the chosen property is decoded and assigned while the
 * other stays null.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IE TrafficVolumeReportCriteriaSysInfo
    /// </summary>
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTrafficVolumeReportCriteriaSysInfo
    {
        public byte _choice_2 { get; internal set; }
        public IeTrafficVolumeReportingCriteria OptionaltrafficVolumeReportingCriteria { get; internal set; }
        public IePeriodicalReportingCriteria OptionalperiodicalReportingCriteria { get; internal set; }
        /// <summary>
        /// Decodes a IeTrafficVolumeReportCriteriaSysInfo
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The selector comes from one bit, so it can only be 0 or 1, and the switch covers
            // both values.
            this._choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch(_choice_2) {
                case 0:
                    var vartmp_Optionaltra_ = new IeTrafficVolumeReportingCriteria();
                    vartmp_Optionaltra_.Decode(frame, cursor, context);
                    this.OptionaltrafficVolumeReportingCriteria = vartmp_Optionaltra_;
                    break;
                case 1:
                    var vartmp_Optionalper_ = new IePeriodicalReportingCriteria();
                    vartmp_Optionalper_.Decode(frame, cursor, context);
                    this.OptionalperiodicalReportingCriteria = vartmp_Optionalper_;
                    break;
            }
        }
    }
}
