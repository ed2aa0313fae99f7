/*
 * Carries one CqiConfig in a binary frame, reading and writing it on the same stream right after
 * whatever the MelvovoObjectFrame base reads or writes. Deserialize, Serialize and SerializeSize
 * each call the base first and then handle the CqiConfig part, so the three must stay in step.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    [Serializable]
    [CLSCompliant(false)]
    public class CqiConfigFrame : MelvovoObjectFrame
    {
        private static Version currentVersion;

        /// <summary>
        /// Null until Deserialize runs or an internal caller sets it; Serialize and SerializeSize
        /// dereference it, so it must be set before either is used.
        /// </summary>
        private CqiConfig cqiConfig;
        /// <summary>
        /// Gets the CQI configrepoting configuration.
        /// </summary>
        public CqiConfig CqiConfig
        {
            get { return this.cqiConfig; }
            internal set { this.cqiConfig = value; }
        }

        internal static Version CurrentVersion
        {
            get { return CqiConfigFrame.currentVersion; }
        }

        /// <summary>
        /// Deserializes the object using a specified version.
        /// </summary>
        /// <param name="input">A stream of data to derserializing the object from.</param>
        /// <param name="serializedVersion">The version of the serialized data.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The base reads its fields first because the stream is sequential; reading the config
            // before them would misalign every later value.
            base.Deserialize(input, serializedVersion);
            
            // Not disposed, because disposing a BinaryReader closes input by default and the
            // stream still belongs to the caller.
            var reader = new BinaryReader(input);
            
            // For versions below 1.0 nothing is read here and CqiConfig keeps its prior value.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                CqiConfig = CqiConfig.Deserialize(reader);
            }
        }

        /// <summary>
        /// Serializes the object using the latest version.
        /// </summary>
        /// <param name="output">The destination stream for serialized data.</param>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);
            CqiConfig.Serialize(writer);
        }

        /// <summary>
        /// Gets the minimum expected size of the serialized data, in bytes.
        /// </summary>
        protected override int SerializeSize
        {
            get
            {
                return base.SerializeSize + CqiConfig.SerializeSize();
            }
        }
        
        static CqiConfigFrame()
        {
            // The type initializer runs before CurrentVersion is first read, so that property
            // never returns null.
            currentVersion = SerializeVersion.Version_1_0;
        }
    }
}
