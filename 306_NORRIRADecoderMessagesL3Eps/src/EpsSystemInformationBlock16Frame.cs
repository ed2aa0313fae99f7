/*
 * Carries one SIB type 16 r11 information element inside an EPS layer 3 frame and copies it to or
 * from a stream. The base frame's fields come first on the stream and the element follows as one
 * BinaryFormatter graph, so Serialize and Deserialize must keep that order.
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
    public class EpsSystemInformationBlock16Frame : EpsL3ObjectFrame
    {
        #region Private members
        /// <summary>
        /// Read through CurrentVersion; it matches Version_1_0, the threshold Deserialize checks
        /// before reading the element.
        /// </summary>
        private static readonly Version TheCurrentVersion = SerializeVersion.Version_1_0;
        private IeSystemInformationBlockType16_r11 _sib16;
        #endregion

        #region Public properties
        public IeSystemInformationBlockType16_r11 Sib16
        {
            get {return _sib16;}
            internal set {_sib16 = value;}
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
            // Only reading sets a binder, so InformationElementBinder decides how the stored
            // element's types are resolved.
            var formatter = new BinaryFormatter { Binder = new InformationElementBinder() };
            // A stored version below 1.0 ends the read after the base part and leaves Sib16
            // unchanged.
            if (serializedVersion >= SerializeVersion.Version_1_0){
            	// The cast fails with InvalidCastException if the graph holds another type.
            	Sib16 = (IeSystemInformationBlockType16_r11)formatter.Deserialize( input );
            }
        }

        protected override void Serialize( Stream output )
        {
            base.Serialize( output );
            var formatter = new BinaryFormatter();
            formatter.Serialize( output, Sib16 );
        }

        #endregion



    }
}
