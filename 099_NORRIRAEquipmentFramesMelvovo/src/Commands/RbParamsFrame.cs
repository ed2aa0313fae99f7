/*
 * Holds a read-only list of RLC RB entity parameter records and moves it to and from the stream
 * after the shared frame data. All three list operations go through
 * ObjectFrameSerializationHelper, and each one passes a delegate that handles a single item.
 * Deserialize builds the list from RlcRbEntityParams.Deserialize calls, Serialize has each item
 * write itself, and SerializeSize sums each item's SerializeSize. Routing all three through the
 * helper keeps whatever framing it adds around the items consistent between the written bytes and
 * the computed size.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Equipment.Frames.Melvovo.Commands
{
    /// <summary> Represents a PD frame with RB parameters. </summary>
    [Serializable, CLSCompliant(false)]
    public class RbParamsFrame : MelvovoObjectFrame
    {
        #region Fields

        /// <summary>
        /// Set to version 1.0 by the static constructor.
        /// </summary>
        private static Version currentVersion;
        /// <summary>
        /// Exposed as a ReadOnlyCollection, so callers can read the entries but cannot add or
        /// remove them; only code in this assembly can replace the whole list through the setter.
        /// </summary>
        private ReadOnlyCollection<RlcRbEntityParams> rlcRbEntityParamsList;

        #endregion Fields

        #region Properties

        /// <summary> The RLC RB parameters. </summary>
        public ReadOnlyCollection<RlcRbEntityParams> RlcRbEntityParamsList
        {
            get
            { 
                return this.rlcRbEntityParamsList; 
            }

            internal set { this.rlcRbEntityParamsList = value; }
        }

        internal static Version CurrentVersion
        {
            get { return currentVersion; }
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc/>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);

            BinaryReader reader = new BinaryReader(input);
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                // The delegate adapts RlcRbEntityParams.Deserialize to the helper's per-item
                // callback, and AsReadOnly then wraps the resulting list before it is stored.
                this.RlcRbEntityParamsList = 
                    ObjectFrameSerializationHelper.DeserializeList<RlcRbEntityParams>(
                        reader,
                        delegate (BinaryReader reader1)
                        {
                            return RlcRbEntityParams.Deserialize(reader1);
                        }).AsReadOnly();
            }
        }

        /// <inheritdoc/>
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);

            var writer = new BinaryWriter(output);
            // The per-item delegate means the helper needs no knowledge of the RlcRbEntityParams
            // layout, since each item writes its own bytes.
            ObjectFrameSerializationHelper.Serialize<RlcRbEntityParams>(
                writer,
                this.RlcRbEntityParamsList,
                delegate (BinaryWriter writer1, RlcRbEntityParams item)
                {
                    item.Serialize(writer1);
                });
        }

        /// <inheritdoc/>
        protected override int SerializeSize
        {
            get
            {
                // The size comes from the same helper that Serialize uses, so any bytes the helper
                // adds around the items are counted too.
                return
                    base.SerializeSize +
                    ObjectFrameSerializationHelper.SerializeSize(
                        this.RlcRbEntityParamsList,
                        delegate (RlcRbEntityParams item)
                        {
                            return item.SerializeSize();
                        });
            }
        }

        static RbParamsFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
        #endregion Methods
    }
}
