namespace NORRIRA.Decoder.Messages.L3
{
    using System.Linq;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabBandFDDList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD> m__sequence_1;
        #region Properties
        public byte _sequence_1_size
        {
            get;
            internal set;
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD>(
                        new System.Collections.Generic.List<IeUE_RadioAccessCapabBandFDD>()
                    );
                }
                return m__sequence_1;
            }
            internal set { m__sequence_1 = value; }
        }
        #endregion
        
        #region Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // fddRadioPara sizing variable setup.
            // fddRadioPara repeats between 1 and 8 times.
            var size_local_1 = (byte)(1 + NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            _sequence_1_size = size_local_1;
            
            // Create list from the number of elements in sequence 1.
            int capacity = size_local_1 > 8 ? 8 : size_local_1;
            var list_1 = new System.Collections.Generic.List<IeUE_RadioAccessCapabBandFDD>(capacity);
            
            // Decode sequence 1. (Loop count: 8)
            for (int i = 0; i < 8 && i < _sequence_1_size; i++)
            {
                // fddRadioPara
                IeUE_RadioAccessCapabBandFDD fddRadioPara = new IeUE_RadioAccessCapabBandFDD();
                fddRadioPara.Decode(frame, cursor, context);
                
                list_1.Add(fddRadioPara);
            }
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeUE_RadioAccessCapabBandFDD>(list_1);
        }
        #endregion
    }
}
