// Stand-in for GongSolutions.Wpf.DragDrop (not served here): the IsDragSource and IsDropTarget
// attached properties, enough for an items control that is both to have its items reordered by
// dragging one onto another.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GongSolutions.Wpf.DragDrop;

public static class DragDrop
{
    private const string Format = "GongSolutions.Wpf.DragDrop";
    private static Point _start;
    private static object _pressedItem;

    public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
        "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

    public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
        "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

    public static void SetIsDragSource(UIElement target, bool value) => target.SetValue(IsDragSourceProperty, value);
    public static void SetIsDropTarget(UIElement target, bool value) => target.SetValue(IsDropTargetProperty, value);

    private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var element = (UIElement)d;
        element.PreviewMouseLeftButtonDown -= OnMouseDown;
        element.PreviewMouseMove -= OnMouseMove;
        if ((bool)e.NewValue)
        {
            element.PreviewMouseLeftButtonDown += OnMouseDown;
            element.PreviewMouseMove += OnMouseMove;
        }
    }

    private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var element = (UIElement)d;
        element.AllowDrop = (bool)e.NewValue;
        element.Drop -= OnDrop;
        if ((bool)e.NewValue)
            element.Drop += OnDrop;
    }

    private static object ItemAt(object control, object source)
    {
        if (control is not ItemsControl items || source is not DependencyObject element)
            return null;
        var container = ItemsControl.ContainerFromElement(items, element);
        return container == null ? null : items.ItemContainerGenerator.ItemFromContainer(container);
    }

    private static void OnMouseDown(object sender, MouseButtonEventArgs e)
    {
        _start = e.GetPosition(null);
        _pressedItem = ItemAt(sender, e.OriginalSource);
    }

    private static void OnMouseMove(object sender, MouseEventArgs e)
    {
        if (_pressedItem == null || e.LeftButton != MouseButtonState.Pressed)
            return;
        var moved = e.GetPosition(null) - _start;
        if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance &&
            Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
            return;
        var item = _pressedItem;
        _pressedItem = null;
        System.Windows.DragDrop.DoDragDrop((DependencyObject)sender, new DataObject(Format, item), DragDropEffects.Move);
    }

    /// <summary>
    /// Moves the dragged item to the place of the item it was dropped on (to the end when dropped
    /// beside the items); items from another list are ignored.
    /// </summary>
    private static void OnDrop(object sender, DragEventArgs e)
    {
        var item = e.Data.GetData(Format);
        if (sender is not ItemsControl control || item == null)
            return;
        var list = control.ItemsSource as IList ?? control.Items;
        var from = list.IndexOf(item);
        if (from < 0)
            return;
        var target = ItemAt(control, e.OriginalSource);
        // Dropped beside the items, the item goes to the last place, and dropped on an item it
        // takes that item's index. The library's default handler instead works out an insertion
        // index from the pointer's position over the target item.
        var to = target == null ? list.Count - 1 : list.IndexOf(target);
        if (to < 0 || to == from)
            return;
        list.RemoveAt(from);
        list.Insert(to, item);
        e.Handled = true;
    }
}
