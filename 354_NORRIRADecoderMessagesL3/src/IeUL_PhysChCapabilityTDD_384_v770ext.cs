using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// class IeUL_PhysChCapabilityTDD_384_v770ext
    /// </summary>    
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_PhysChCapabilityTDD_384_v770ext
    {
        #region Properties
        #region Choice_1 - 2
        /// <summary>
        /// Gets or sets field _choice_2
        /// </summary>
        public byte _choice_2 { get; internal set; }
        #endregion

        /// <summary>
        /// Gets or sets field supported
        /// </summary>
        public Tagsupported Optionalsupported { get; internal set; }

        /// <summary>
        /// Gets or sets field unsupported
        /// </summary>
        public Tagunsupported Optionalunsupported { get; internal set; }
        #endregion


        #region Method - Decode
        /// <summary>
        /// Method Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            byte obj_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);

            this._choice_2 = obj_choice_2;
            switch (obj_choice_2)
            {
                case 0:
                {
                    Tagsupported objsupported = new Tagsupported();
                    objsupported.Decode(frame,cursor,context);
                    this.Optionalsupported = objsupported;
                    break;
                }
                case 1:
                {
                    Tagunsupported objunsupported = new Tagunsupported();
                    objunsupported.Decode(frame,cursor,context);
                    this.Optionalunsupported = objunsupported;
                    break;
                }
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// class Tagsupported
        /// </summary>    
        [SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagsupported
        {
            #region Properties
            /// <summary>
            /// Gets or sets field tdd_edch_PhysicalLayerCategory
            /// </summary>
            public byte tdd_edch_PhysicalLayerCategory { get; internal set; }
            #endregion


            #region Method - Decode
            /// <summary>
            /// Method Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                byte objtdd_edch_PhysicalLayerCategory = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4)+1);
                this.tdd_edch_PhysicalLayerCategory = objtdd_edch_PhysicalLayerCategory;
            }
            #endregion

        }

        /// <summary>
        /// class Tagunsupported
        /// </summary>    
        [SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagunsupported
        {
            #region Method - Decode
            /// <summary>
            /// Method Decode
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            #endregion

        }
    }
}
