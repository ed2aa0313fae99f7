/*
 * Carries one SIB type 15 r11 information element inside an EPS layer 3 frame and moves it to and
 * from a stream. Serialize writes the base frame fields first and then the element as one
 * BinaryFormatter graph, and Deserialize reads them back in that same order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps.Enums;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CLSCompliant( false )]
    public class EpsSystemInformationBlock15Frame : EpsL3ObjectFrame
    {
        #region Private members
        /// <summary>
        /// Exposed through CurrentVersion; it equals Version_1_0, the lowest stored version for
        /// which Deserialize reads the element.
        /// </summary>
        private static readonly Version TheCurrentVersion = SerializeVersion.Version_1_0;
        private IeSystemInformationBlockType15_r11 _sib15;
        #endregion

        #region Public properties
        public IeSystemInformationBlockType15_r11 Sib15
        {
            get {return _sib15;}
            internal set {_sib15 = value;}
        }

        #endregion

        #region Internal properties

        internal static Version CurrentVersion
        {
            get {return TheCurrentVersion;}
        }

        #endregion

        #region Protected methods

        protected override void Deserialize( Stream input, Version serializedVersion )
        {
            base.Deserialize ( input, serializedVersion );
            // The binder is set only on the read path, so the stored element's types are resolved
            // through InformationElementBinder.
            var formatter = new BinaryFormatter { Binder = new InformationElementBinder() };
            // For a stored version below 1.0 nothing more is read and Sib15 keeps its prior value.
            if (serializedVersion >= SerializeVersion.Version_1_0){
            	// The cast throws InvalidCastException if the stored graph is another type.
            	Sib15 = (IeSystemInformationBlockType15_r11)formatter.Deserialize( input );
            }
        }

        protected override void Serialize( Stream output )
        {
            base.Serialize( output );
            var formatter = new BinaryFormatter();
            formatter.Serialize( output, Sib15 );
        }

        #endregion



    }
}
