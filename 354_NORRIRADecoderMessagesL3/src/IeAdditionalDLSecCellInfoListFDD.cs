using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
#pragma warning disable
    [global::System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAdditionalDLSecCellInfoListFDD
    {
        ReadOnlyCollection<IeAdditionalDLSecCellInfoFDD> m__sequence_1;
        public ReadOnlyCollection<IeAdditionalDLSecCellInfoFDD> _sequence_1 
        {

            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeAdditionalDLSecCellInfoFDD>(new List<IeAdditionalDLSecCellInfoFDD>());
                }
                return m__sequence_1;
            }
            internal set
            {
                m__sequence_1 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            {
                System.Collections.Generic.List<IeAdditionalDLSecCellInfoFDD> tmp = new System.Collections.Generic.List<IeAdditionalDLSecCellInfoFDD>(2);
                for (int i1 = 0; i1 < 2; i1++)
                {
                    IeAdditionalDLSecCellInfoFDD tmpAdditionalDLSecCellInfoFDD = new IeAdditionalDLSecCellInfoFDD();
                    tmpAdditionalDLSecCellInfoFDD.Decode(frame, cursor, context);
                    tmp.Add(tmpAdditionalDLSecCellInfoFDD);
                }
                this._sequence_1 = new ReadOnlyCollection<IeAdditionalDLSecCellInfoFDD>(tmp);
            }
        }
        public IeAdditionalDLSecCellInfoListFDD() { }
    }
#pragma warning restore
}
