/*
 * Decodes a length-prefixed list of IeGNSS_GenericAssistDataReqElement entries from a bit-oriented
 * frame. Decode reads a small count field and adds one to it. It then lets each element decode
 * itself in turn from the same cursor, so every element starts where the previous one ended. The
 * result is exposed through a read-only collection, which reads as empty until Decode has stored a
 * list.
 */
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeGNSS_GenericAssistDataReq
    {
    
        /// <summary>
        /// Holds the count after the plus-one adjustment, not the raw field value.
        /// </summary>
        private byte m___sequence_1_size;
        private ReadOnlyCollection<IeGNSS_GenericAssistDataReqElement> m__sequence_1;
    
        public byte _sequence_1_size
        {
            get
            {
                return this.m___sequence_1_size;
            }
            
            internal set
            {
                this.m___sequence_1_size = value;
            }
        }
        
        
        public ReadOnlyCollection<IeGNSS_GenericAssistDataReqElement> _sequence_1
        {
            get
            {
                // Lazily substitutes an empty collection so callers never see null before Decode
                // runs.
                if (this.m__sequence_1 == null)
                {
                    this.m__sequence_1 = new ReadOnlyCollection<IeGNSS_GenericAssistDataReqElement>(new List<IeGNSS_GenericAssistDataReqElement>());
                }
                
                return this.m__sequence_1;
            }
            
            internal set
            {
                this.m__sequence_1 = value;
            }
        }
        
    
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The field stores the count minus one, so a raw value of 0 gives a size of 1 and a
            // raw value of 15 gives 16. The sum is computed as an int and then cast back to byte.
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            // Both branches yield at most 16 elements and never more than the size. This branch
            // handles a size of 16 or above, where the 16-iteration bound alone ends the loop.
            if ((16L <= ((Int64)(this._sequence_1_size))))
            {
                var _sequence_1_values = new List<IeGNSS_GenericAssistDataReqElement>(16);
                for (int _sequence_1_index = 0 ; _sequence_1_index < 16 ; _sequence_1_index++)
                {
                    if (_sequence_1_index >= this._sequence_1_size)
                    {
                        break;
                    }
                    
                    IeGNSS_GenericAssistDataReqElement _sequence_1_value = new IeGNSS_GenericAssistDataReqElement();
                    // Each element advances the shared cursor, so these calls must stay in list
                    // order.
                    _sequence_1_value.Decode(frame, cursor, context);
                    _sequence_1_values.Add(_sequence_1_value);
                }
                
                this._sequence_1 = new ReadOnlyCollection<IeGNSS_GenericAssistDataReqElement>(_sequence_1_values);
                
            }
            else
            {
                // The list is pre-sized to the count. For example, a size of 3 stops at index 3
                // after three elements have been decoded.
                var _sequence_1_values = new List<IeGNSS_GenericAssistDataReqElement>(this._sequence_1_size);
                for (int _sequence_1_index = 0 ; ; _sequence_1_index++)
                {
                    if (_sequence_1_index >= 16)
                    {
                        break;
                    }
                        
                    if (_sequence_1_index >= this._sequence_1_size)
                    {
                        break;
                    }
                    
                    IeGNSS_GenericAssistDataReqElement _sequence_1_value = new IeGNSS_GenericAssistDataReqElement();
                    _sequence_1_value.Decode(frame, cursor, context);
                    _sequence_1_values.Add(_sequence_1_value);
                }
                
                this._sequence_1 = new ReadOnlyCollection<IeGNSS_GenericAssistDataReqElement>(_sequence_1_values);
                
            }
        }
    
    
    }
}
