using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeHS-SCCH-SystemInfo.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_SCCH_SystemInfo
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
        public IeSecondaryScramblingCode Optionaldl_ScramblingCode{get; internal set;}
        public byte _sequence_1_size{get; internal set;}

        System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_Codes> m__sequence_1;
        public System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_Codes> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_Codes>(new System.Collections.Generic.List<IeHS_SCCH_Codes>());
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                ie.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = ie;
            }
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
            {
                IeSecondaryScramblingCode ie = new IeSecondaryScramblingCode();
                ie.Decode(frame, cursor, context);
                this.Optionaldl_ScramblingCode = ie;
            }
            {
                // INTEGER (1..4)
                var value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this._sequence_1_size = checked((byte)(value + 1));
            }
            int _77__sequenceOfLength = _sequence_1_size > 4 ? 4 : _sequence_1_size;
            System.Collections.Generic.List<IeHS_SCCH_Codes> result2 = new System.Collections.Generic.List<IeHS_SCCH_Codes>(_77__sequenceOfLength);
            for (int _77__i = 0; (_77__i < 4 && (_77__i < _sequence_1_size)); _77__i++)
            {
                IeHS_SCCH_Codes _77__result;
                _77__result = new IeHS_SCCH_Codes();
                _77__result.Decode(frame, cursor, context);
                result2.Add(_77__result);
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeHS_SCCH_Codes>(result2);
        }
    }
}
