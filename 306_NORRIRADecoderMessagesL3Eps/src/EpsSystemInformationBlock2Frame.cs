/*
 * Holds one SIB type 2 information element in an EPS layer 3 frame and writes it to or reads it
 * from a stream. Serialize emits the base frame fields and then the element as a BinaryFormatter
 * graph, and Deserialize consumes them in the same sequence.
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
    public class EpsSystemInformationBlock2Frame : EpsL3ObjectFrame
    {
        #region Private members
        /// <summary>
        /// Returned by CurrentVersion; it is Version_1_0, the version Deserialize requires before
        /// it reads Sib2.
        /// </summary>
        private static Version currentVersion = SerializeVersion.Version_1_0;
        private IeSystemInformationBlockType2 _sib2;
        #endregion

        #region Public properties
        public IeSystemInformationBlockType2 Sib2
        {
            get {return _sib2;}
            internal set {_sib2 = value;}
        }

        #endregion

        #region Internal properties

        internal static Version CurrentVersion
        {
            get {return currentVersion;}
        }

        #endregion

        #region Protected methods

        protected override void Deserialize( Stream input, Version serializedVersion )
        {
            base.Deserialize ( input, serializedVersion );
            // A binder is attached only for reading, routing type resolution of the stored element
            // through InformationElementBinder.
            var formatter = new BinaryFormatter { Binder = new InformationElementBinder() };
            // When the stored version is below 1.0 only the base part is read and Sib2 keeps its
            // earlier value.
            if (serializedVersion >= SerializeVersion.Version_1_0){
            	// A graph of another type makes this cast throw InvalidCastException.
            	Sib2 = (IeSystemInformationBlockType2)formatter.Deserialize( input );
            }
        }

        protected override void Serialize( Stream output )
        {
            base.Serialize( output );
            var formatter = new BinaryFormatter();
            formatter.Serialize( output, Sib2 );
        }

        #endregion



    }
}
