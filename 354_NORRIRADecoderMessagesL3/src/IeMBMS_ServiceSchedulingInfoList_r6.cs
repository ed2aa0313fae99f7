/*
 * Decodes a list of 1 to 16 service scheduling entries. Decode reads a 4-bit length field, adds
 * one, and decodes that many entries in sequence from the shared cursor into a read-only
 * collection. Until Decode runs, the list property gives an empty collection rather than null.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region Sequence Type
    // -------------------------------------------------------------------------
    // Sequence: 
    // MBMS-ServiceSchedulingInfoList-r6
    // -------------------------------------------------------------------------
    // /* WCDMA RRC specification - 3GPP TS 25.331 Version 10.4.0 [Release 10]
    //  * https://www.etsi.org/deliver/etsi_ts/125300_125399/125331/10.04.00_60/ts_125331v100400p.pdf 
    //  * ASN.1 of MBMS-ServiceSchedulingInfoList-r6: Page:1278(ASN.1 v10.4.0) 
    //  * ASN1 last modification: 2016-12-27T19:09:00.00Z
    //  */
    // MBMS-ServiceSchedulingInfoList-r6 ::=			SEQUENCE (SIZE (1..16)) OF MBMS-ServiceSchedulingInfo-r6

    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_ServiceSchedulingInfoList_r6
    {
        // Properties
        public byte _sequence_1_size { get; internal set; }
        /// <summary>
        /// Backing store for the list, null until Decode assigns it or the getter first creates an
        /// empty one.
        /// </summary>
        private ReadOnlyCollection<IeMBMS_ServiceSchedulingInfo_r6> m__sequence_1;
        public ReadOnlyCollection<IeMBMS_ServiceSchedulingInfo_r6> _sequence_1
        {
            get
            {
                // Creates and caches an empty read-only collection on first access, so callers can
                // enumerate the list safely before decoding.
                if (this.m__sequence_1 == null)
                {
                    var list = new List<IeMBMS_ServiceSchedulingInfo_r6>();
                    this.m__sequence_1 = new ReadOnlyCollection<IeMBMS_ServiceSchedulingInfo_r6>(list);
                }
                return this.m__sequence_1;
            }
            internal set { this.m__sequence_1 = value; }
        }


        /// <summary>
        /// The length field holds count minus one: a raw 4-bit value of 0 gives a size of 1, and 15
        /// gives 16. The unchecked byte cast wraps rather than throws if the sum ever exceeds 255.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // _sequence_1
            this._sequence_1_size = (byte)unchecked((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1));
            int length_control;
            // Clamps the capacity to 16, the SIZE upper bound, matching the limit the loop
            // enforces.
            if (this._sequence_1_size > 16)
            {
                length_control = 16;
            }
            else
            {
                length_control = this._sequence_1_size;
            }
            var reading_values_list = new List<IeMBMS_ServiceSchedulingInfo_r6>(length_control);
            // Entries decode back to back from the shared cursor, so their order follows the
            // encoding, and at most 16 are read whatever the size field says.
            for (int i = 0; i < 16 && i < this._sequence_1_size; i++)
            {
                var dec__sequence_1_i_item = new IeMBMS_ServiceSchedulingInfo_r6();
                dec__sequence_1_i_item.Decode(frame, cursor, context);
                reading_values_list.Add(dec__sequence_1_i_item);
            }
            this._sequence_1 = new ReadOnlyCollection<IeMBMS_ServiceSchedulingInfo_r6>(reading_values_list);
        }
    }
    #endregion
}
