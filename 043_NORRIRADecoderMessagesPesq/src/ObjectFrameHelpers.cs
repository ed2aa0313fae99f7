using System.Text;
using NORRIRA.DataModel;
 
namespace NORRIRA.Decoder.Messages.Pesq {
    class ObjectFrameHelpers {

        /// <summary>
        /// The private constructor keeps this type from being instantiated outside itself.
        /// </summary>
        private ObjectFrameHelpers() { }
    }
}
