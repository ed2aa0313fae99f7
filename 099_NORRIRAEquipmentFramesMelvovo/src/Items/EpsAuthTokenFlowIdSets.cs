/*
 * Holds an ordered list of authorization token bytes and a list of flow ID entries, and turns them
 * into and out of a versioned binary record. Deserialize reads a two-byte version header, then
 * both lists through ObjectFrameSerializationHelper with a per-item reader, and passes them to the
 * constructor. Serialize writes the same parts in the same order. SerializeSize must count exactly
 * the bytes Serialize writes. The two count properties are computed from the lists on each call
 * and are never stored or written separately.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using System.ComponentModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using System.Collections.ObjectModel;


namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("EPS Authentication Token Flow ID Sets")]
    public class EpsAuthTokenFlowIdSets : SerializableItem
    {
        /// <summary>
        /// Set only by the constructor, so every instance, including one built by Deserialize from
        /// a record with a different header, is written back with the Version_1_0 header.
        /// </summary>
        private Version currentVersion;

        #region Properties
        [DisplayName("EPS Number of Authorization Tokens")]
        public byte EpsNumOfAuthToken
        {
            // The list count is cast to byte, so in an unchecked context 256 tokens read as 0 and
            // 300 as 44; if the constructor was given a null list, this getter throws.
            get { return (Byte)this.EpsAuthorisationToken.Count; }
        }

        private ReadOnlyCollection<byte> authorisationTokens;
        [DisplayName("EPS Authorization Tokens")]
        public ReadOnlyCollection<byte> EpsAuthorisationToken 
        { 
            get
            {
                return this.authorisationTokens;
            } 
            internal set
            {      
                this.authorisationTokens = value;
            }
        }

        [DisplayName("EPS Number of Flow IDs")]
        public byte EpsNumOfFlowIds
        {
            // Same byte cast as the token count: 256 flow IDs report 0; a null list makes the
            // getter throw.
            get { return (Byte)this.EpsFlowIdList.Count; }          
        }

        private ReadOnlyCollection<EpsParameterFlowId> flowIdList;
        [DisplayName("EPS Flow ID List")]
        public ReadOnlyCollection<EpsParameterFlowId> EpsFlowIdList 
        {
            get
            {
                return this.flowIdList;
            } 
            internal set
            {      
                this.flowIdList = value;
            }
        }
        #endregion

        #region Constructors
        public EpsAuthTokenFlowIdSets(ReadOnlyCollection<byte> epsAuthorisationToken, ReadOnlyCollection<EpsParameterFlowId> epsFlowIdList)
        {
            // The constructor does not copy or check either collection; it keeps the references it
            // is given.
            this.currentVersion = SerializeVersion.Version_1_0;

            this.EpsAuthorisationToken = epsAuthorisationToken;
            this.EpsFlowIdList = epsFlowIdList;
        }
        #endregion

        #region Methods
        internal static EpsAuthTokenFlowIdSets Deserialize(BinaryReader reader)
        {
            Int32 major = (Int32)reader.ReadByte();
            Int32 minor = (Int32)reader.ReadByte();
                        
            Version version = new Version(major, minor);

            // These empty lists are returned when the stored version is below Version_1_0; in that
            // case only the two header bytes are consumed from the reader.
            ReadOnlyCollection<byte> epsAuthorisationToken = new List<byte>().AsReadOnly();
            ReadOnlyCollection<EpsParameterFlowId> epsFlowIdList = new List<EpsParameterFlowId>().AsReadOnly();
            
            if (version >= SerializeVersion.Version_1_0)
            {
                // Tokens are read before flow IDs because Serialize writes them in that order;
                // reversing either side would misread the stream.
                epsAuthorisationToken = ObjectFrameSerializationHelper.DeserializeList<byte>(reader, (binaryReader) => binaryReader.ReadByte()).AsReadOnly();
                epsFlowIdList = ObjectFrameSerializationHelper.DeserializeList<EpsParameterFlowId>(reader, (binaryReader) => EpsParameterFlowId.Deserialize(binaryReader)).AsReadOnly();
            }

            return new EpsAuthTokenFlowIdSets(epsAuthorisationToken, epsFlowIdList);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);
            ObjectFrameSerializationHelper.Serialize<byte>(writer, this.EpsAuthorisationToken,
                (binaryWriter, item) => binaryWriter.Write(item));
            ObjectFrameSerializationHelper.Serialize<EpsParameterFlowId>(writer, this.EpsFlowIdList,
                (binaryWriter, item) => item.Serialize(binaryWriter));
        }
        internal override int SerializeSize()
        {
            // Two header bytes, plus the token list sized at one byte per item, plus the flow ID
            // list sized by each entry's own SerializeSize, as totalled by the helper for each
            // list.
            return 2 + ObjectFrameSerializationHelper.SerializeSize<byte>(this.EpsAuthorisationToken, (item) => 1) +
                ObjectFrameSerializationHelper.SerializeSize<EpsParameterFlowId>(this.EpsFlowIdList, (item) => item.SerializeSize());
        }
        #endregion
    }
}
