/*
 * Each subclass fixes the type parameter of MapEventToCommandBase to one WPF event argument type
 * and adds no members, so all mapping behavior comes from the base class.
 */
#region Usings

using System;
using System.Windows;
using System.Windows.Input;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.EventTrigger
{
    public class MapEventToCommand : MapEventToCommandBase<EventArgs>
    {
    }

    public class MapKeyEventToCommand : MapEventToCommandBase<KeyEventArgs>
    {
    }

    public class MapMouseButtonEventToCommand : MapEventToCommandBase<MouseButtonEventArgs>
    {
    }

    public class MapMouseEventToCommand : MapEventToCommandBase<MouseEventArgs>
    {
    }

    public class MapMouseWheelEventToCommand : MapEventToCommandBase<MouseWheelEventArgs>
    {
    }

    public class MapRoutedEventToCommand : MapEventToCommandBase<RoutedEventArgs>
    {
    }

    /// <summary>
    /// Here the arguments are routed property changes with double old and new values, as raised by
    /// range controls such as sliders.
    /// </summary>
    public class MapRoutedDoublePropertyChangedEventToCommand : MapEventToCommandBase<RoutedPropertyChangedEventArgs<double>>
    {
    }

    public class MapSizeChangedToCommand : MapEventToCommandBase<SizeChangedEventArgs>
    {
    }

    public class MapTouchEventToCommand : MapEventToCommandBase<TouchEventArgs>
    {
    }
}
