// A plain stand-in for the Telerik UI control library, which no registry here serves.
// It holds only what src/ uses, written from those calls.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows
{
    /// <summary>
    /// Data of the tile view's routed events.
    /// </summary>
    public class RadRoutedEventArgs : RoutedEventArgs
    {
    }
}

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A tile view: shows each item in a RadTileViewItem that builds the item's ContentTemplate.
    /// </summary>
    public class RadTileView : ItemsControl
    {
        public static readonly RoutedEvent TileStateChangedEvent = EventManager.RegisterRoutedEvent(
            "TileStateChanged", RoutingStrategy.Bubble, typeof(System.EventHandler<RadRoutedEventArgs>), typeof(RadTileView));

        public DataTemplate ContentTemplate { get; set; }

        public event System.EventHandler<RadRoutedEventArgs> TileStateChanged
        {
            add { AddHandler(TileStateChangedEvent, value); }
            remove { RemoveHandler(TileStateChangedEvent, value); }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTileViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadTileViewItem;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            // The base shows the item as the tile's header.
            base.PrepareContainerForItemOverride(element, item);
            var tile = (RadTileViewItem)element;
            tile.Content = item;
            tile.ContentTemplate = ContentTemplate;
        }
    }

    /// <summary>
    /// A tile: a double-click flips it between restored and maximized and raises TileStateChanged.
    /// </summary>
    public class RadTileViewItem : GroupBox
    {
        private bool maximized;

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            maximized = !maximized;
            RaiseEvent(new RadRoutedEventArgs { RoutedEvent = RadTileView.TileStateChangedEvent, Source = this });
        }
    }

    /// <summary>
    /// Finds the visual descendants of an element that are of a given type.
    /// </summary>
    public static class ChildrenOfTypeExtensions
    {
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                var child = VisualTreeHelper.GetChild(element, i);
                if (child is T found)
                    yield return found;
                foreach (var descendant in child.ChildrenOfType<T>())
                    yield return descendant;
            }
        }
    }
}
