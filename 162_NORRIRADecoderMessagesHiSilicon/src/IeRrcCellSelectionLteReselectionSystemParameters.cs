using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Defines LTE reselection system parameters.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeRrcCellSelectionLteReselectionSystemParameters
    {
        private IeRrcCellSelectionBasicParameters m_basicReselectionParameters;
        /// <summary>
        /// Gets the basic Parameters used for both serving and non-serving cells.
        /// </summary>
        /// <value>The basic parameters.</value>
        public IeRrcCellSelectionBasicParameters BasicReselectionParameters
        {
            get
            {
                return this.m_basicReselectionParameters;
            }
            internal set
            {
                this.m_basicReselectionParameters = value;
                return;
            }
        }

        private ushort m_interFrequencyCount;
        /// <summary>
        /// Count of inter-frequency parameters. If more than 8,the nubmer of frequency is equal to 8.
        /// </summary>
        /// <value>The inter frequency count.</value>
        public ushort InterFrequencyCount
        {
            get
            {
                return this.m_interFrequencyCount;
            }
            internal set
            {
                this.m_interFrequencyCount = value;
                return;
            }
        }

        private ReadOnlyCollection<IeRrcCellSelectionReselectionFrequencyParameters> m_reselectionFrequencyParameters;
        /// <summary>
        /// Gets the LTE re-selection frequency parameters when camped on an LTE cell. If the count is more than 8, just save 8.
        /// </summary>
        /// <value>The read only collection.</value>
        public ReadOnlyCollection<IeRrcCellSelectionReselectionFrequencyParameters> ReselectionFrequencyParameters
        {
            get
            {
                if(this.m_reselectionFrequencyParameters == null)
                {
                    this.m_reselectionFrequencyParameters = new ReadOnlyCollection<IeRrcCellSelectionReselectionFrequencyParameters>(new List<IeRrcCellSelectionReselectionFrequencyParameters>());
                }
                return this.m_reselectionFrequencyParameters;
            }
            internal set
            {
                this.m_reselectionFrequencyParameters = value;
                return;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRrcCellSelectionBasicParameters basicParameters = new IeRrcCellSelectionBasicParameters();
            basicParameters.Decode(frame, cursor, context);
            BasicReselectionParameters = basicParameters;
            InterFrequencyCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (InterFrequencyCount > 8)
            {
                context.AddRangeFaultWarning(Resources.BadMessage, InterFrequencyCount, Resources.MayNotBeMoreThan8, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            cursor.Move(8);
            cursor.Move(8);
            int capacity = (InterFrequencyCount <= 8) ? InterFrequencyCount : 8;
            List<IeRrcCellSelectionReselectionFrequencyParameters> list = new List<IeRrcCellSelectionReselectionFrequencyParameters>(capacity);
            for (int i = 0; i < InterFrequencyCount; i++)
            {
                if (i >= 8)
                {
                    break;
                }
                IeRrcCellSelectionReselectionFrequencyParameters item = new IeRrcCellSelectionReselectionFrequencyParameters();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            ReselectionFrequencyParameters = new ReadOnlyCollection<IeRrcCellSelectionReselectionFrequencyParameters>(list);
        }
    }
}
