/*
 * Decodes a measurement result from a frame using one shared cursor. It first reads a three-flag
 * presence bitmap, then a 2-bit choice index that selects exactly one of four alternatives, then
 * up to three optional elements gated by the bitmap. Only the property of the chosen alternative
 * is filled, and the other three stay null. The choice is not governed by the bitmap: it is always
 * present, and the bitmap flags apply only to the three elements after it. Every nested Decode
 * consumes its bits from the same cursor, so the reads must stay in this order.
 */
using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasuredResultsOnRACHFDD_r11
    {
        //-------------------------------------------------------------------------------------------
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public byte _choice_2 { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeCPICH_Ec_N0 Optionalcpich_Ec_N0 { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeCPICH_RSCP Optionalcpich_RSCP { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IePathloss Optionalpathloss { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public Tagspare Optionalspare { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeMonitoredCellRACH_ListFDD_r11 OptionalmeasuredResultsUsedFreq { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeMeasuredResultsOnRACHinterFreq OptionalmeasuredResultsNonUsedFreq { get; internal set; }

        //-------------------------------------------------------------------------------------------
        public IeMeasuredResultsOnRACH_EUTRAFreq OptionalmeasuredResultsEUTRAFreq { get; internal set; }

        //-------------------------------------------------------------------------------------------

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // The count of 3 matches the three optional elements decoded after the choice, which
            // are tested as flags 0, 1 and 2 in that order.
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

            // A 2-bit index gives 0 to 3, and each of those values has a case below. For example,
            // a value of 2 decodes only the path loss element, so Optionalpathloss is set and the
            // other three alternatives stay null. The raw index is kept in _choice_2 so callers
            // can tell which branch was taken without checking each property.
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case 0:
                {
                    IeCPICH_Ec_N0 _Optionalcpich_Ec_N0 = new IeCPICH_Ec_N0();
                    _Optionalcpich_Ec_N0.Decode(frame, cursor, context);
                    Optionalcpich_Ec_N0 = _Optionalcpich_Ec_N0;
                    break;
                }
                case 1:
                {
                    IeCPICH_RSCP _Optionalcpich_RSCP = new IeCPICH_RSCP();
                    _Optionalcpich_RSCP.Decode(frame, cursor, context);
                    Optionalcpich_RSCP = _Optionalcpich_RSCP;
                    break;
                }
                case 2:
                {
                    IePathloss _Optionalpathloss = new IePathloss();
                    _Optionalpathloss.Decode(frame, cursor, context);
                    Optionalpathloss = _Optionalpathloss;
                    break;
                }
                case 3:
                {
                    // Tagspare.Decode has an empty body, so choosing this branch reads no further
                    // bits. The cursor stays where the choice index left it, and the created
                    // object only records that this alternative was selected.
                    Tagspare _Optionalspare = new Tagspare();
                    _Optionalspare.Decode(frame, cursor, context);
                    Optionalspare = _Optionalspare;
                    break;
                }
            }
            // These optional elements come after the choice in the stream. A clear flag reads
            // nothing and leaves the matching property null.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMonitoredCellRACH_ListFDD_r11 _OptionalmeasuredResultsUsedFreq = new IeMonitoredCellRACH_ListFDD_r11();
                _OptionalmeasuredResultsUsedFreq.Decode(frame, cursor, context);
                OptionalmeasuredResultsUsedFreq = _OptionalmeasuredResultsUsedFreq;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeMeasuredResultsOnRACHinterFreq _OptionalmeasuredResultsNonUsedFreq = new IeMeasuredResultsOnRACHinterFreq();
                _OptionalmeasuredResultsNonUsedFreq.Decode(frame, cursor, context);
                OptionalmeasuredResultsNonUsedFreq = _OptionalmeasuredResultsNonUsedFreq;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeMeasuredResultsOnRACH_EUTRAFreq _OptionalmeasuredResultsEUTRAFreq = new IeMeasuredResultsOnRACH_EUTRAFreq();
                _OptionalmeasuredResultsEUTRAFreq.Decode(frame, cursor, context);
                OptionalmeasuredResultsEUTRAFreq = _OptionalmeasuredResultsEUTRAFreq;
            }
        }

        //-------------------------------------------------------------------------------------------
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare
        {
            //-------------------------------------------------------------------------------------------

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

        }
    }
}
