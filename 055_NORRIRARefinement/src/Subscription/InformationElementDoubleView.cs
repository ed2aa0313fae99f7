using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Subscription
{
    public class InformationElementDoubleView : InformationElementView
    {
        private Action<double> m_handler;

        /// <summary>
        /// Inits the view.
        /// </summary>
        /// <param name="key">Defines the key to display this view?</param>
        public InformationElementDoubleView( int key, Unit unit, System.Action<double> handler )
            : base( key, unit )
        {
            m_handler = handler;
        }

        /// <summary>
        /// Updates the view when items come in.
        /// </summary>
        /// <param name="item">An item of collection of <see cref="InformationElement"/>.</param>
        internal override void UpdateView<TIe>( TIe item )
        {
            Double? value = item.ToDouble();
            if ( value.HasValue )
            {
                m_handler( value.Value ); // DoubleAction.
            }
        }
    }

    public class InformationElementInt32View : InformationElementView
    {
        private Action<Int32> m_handler;

        /// <summary>
        /// Inits the view.
        /// </summary>
        /// <param name="key">Defines the key to display this view?</param>
        public InformationElementInt32View( int key, Unit unit, Action<Int32> handler )
            : base( key, unit )
        {
            m_handler = handler;
        }

        /// <summary>
        /// Updates the view when items come in.
        /// </summary>
        /// <param name="item">An item of collection of <see cref="InformationElement"/>.</param>
        internal override void UpdateView<TIe>( TIe item )
        {
            Int32? value = item.ToInt32( Key, Unit );
            if ( value.HasValue )
            {
                m_handler( value.Value ); // Int32Action.
            }
        }
    }

    public class InformationElementStringView : InformationElementView
    {
        private Action<String> m_handler;

        /// <summary>
        /// Inits the view.
        /// </summary>
        /// <param name="key">Defines the key to display this view?</param>
        public InformationElementStringView( int key, Unit unit, Action<String> handler )
            : base( key, unit )
        {
            m_handler = handler;
        }

        /// <summary>
        /// Updates the view when items come in.
        /// </summary>
        /// <param name="item">An item of collection of <see cref="InformationElement"/>.</param>
        internal override void UpdateView<TIe>( TIe item )
        {
            m_handler( item.ToString( Key, Unit ) ); // StringAction.
        }
    }

    public class InformationElementValueView<TOutValue> : InformationElementView
    {
        private Action<TOutValue> m_handler;

        /// <summary>
        /// Inits the view.
        /// </summary>
        public InformationElementValueView( Action<TOutValue> handler )
            : base( 0, Unit.None )
        {
            m_handler = handler;
        }

        /// <summary>
        /// Updates the view when items come in.
        /// </summary>
        /// <param name="item">An item of collection of <see cref="InformationElement"/>.</param>
        internal override void UpdateView<TIe>( TIe item )
        {
            Refinement.InformationElement.InformationElement<TIe, TOutValue> i_e
                = item as Refinement.InformationElement.InformationElement<TIe, TOutValue>;
            if ( i_e != null )
            {
                m_handler( i_e.Value );
            }
        }
    }

    public class InformationElementView<TOutValue>
        : InformationElementView
        where TOutValue : NORRIRA.Domain.Refinement.InformationElement
    {
        private Action<TOutValue> m_handler;

        /// <summary>
        /// Inits the view.
        /// </summary>
        public InformationElementView( Action<TOutValue> handler )
            : base( 0, Unit.None )
        {
            m_handler = handler;
        }

        /// <summary>
        /// Updates the view when items come in.
        /// </summary>
        /// <param name="item">An item of collection of <see cref="InformationElement"/>.</param>
        internal override void UpdateView<TIe>( TIe item )
        {
            m_handler( item as TOutValue );
        }
    }
}
