/*
 * Wraps one SIB type 4 information element in an EPS layer 3 frame and serializes it to or from a
 * stream. The base frame's data is written first and the element follows as one BinaryFormatter
 * graph, and Deserialize reads them back in that order.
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
    public class EpsSystemInformationBlock4Frame : EpsL3ObjectFrame
    {
        #region Private members
        /// <summary>
        /// Exposed by CurrentVersion; it equals Version_1_0, which is also the version at which
        /// Deserialize starts reading Sib4.
        /// </summary>
        private static Version currentVersion = SerializeVersion.Version_1_0;
        private IeSystemInformationBlockType4 _sib4;
        #endregion

        #region Public properties
        public IeSystemInformationBlockType4 Sib4
        {
            get {return _sib4;}
            internal set {_sib4 = value;}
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
            // The binder is attached for reading only, so InformationElementBinder handles type
            // lookup for the stored element.
            var formatter = new BinaryFormatter { Binder = new InformationElementBinder() };
            // For stored versions under 1.0 only the base fields are read and Sib4 stays
            // unchanged.
            if (serializedVersion >= SerializeVersion.Version_1_0){
            	// The cast throws InvalidCastException for a graph of any other type.
            	Sib4 = (IeSystemInformationBlockType4)formatter.Deserialize( input );
            }
        }

        protected override void Serialize( Stream output )
        {
            base.Serialize( output );
            var formatter = new BinaryFormatter();
            formatter.Serialize( output, Sib4 );
        }

        #endregion



    }
}
