using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public class IeIRAT_ParametersUTRA_TDD128
    {
        private IeSupportedBandListUTRA_TDD128 _supportedBandListUTRA_TDD128;

        public IeSupportedBandListUTRA_TDD128 supportedBandListUTRA_TDD128 {
            get {
                return _supportedBandListUTRA_TDD128;
            }

            internal set {
                _supportedBandListUTRA_TDD128 = value;
            }
        }

        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            IeSupportedBandListUTRA_TDD128 IeSupportedBandListUTRA_TDD128 = new IeSupportedBandListUTRA_TDD128();
            IeSupportedBandListUTRA_TDD128.Decode(frame, cursor, context);
            supportedBandListUTRA_TDD128 = IeSupportedBandListUTRA_TDD128;
        }
    }
}
