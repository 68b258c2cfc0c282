// Stand-in for Silverlight's System.Windows.Controls on Windows Phone 7: the controls that the app and its XAML use.
// Nothing is drawn; the stand-in phone shows their texts.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class Panel : FrameworkElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();

        public Brush Background { get; set; }
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }

        public event MouseButtonEventHandler MouseLeftButtonUp;

        internal void RaiseMouseLeftButtonUp()
        {
            MouseLeftButtonUp?.Invoke(this, new MouseButtonEventArgs());
        }
    }

    public class ContentControl : FrameworkElement
    {
        public object Content { get; set; }
    }

    public class ScrollViewer : ContentControl
    {
        // Nothing is drawn, so there is no scroll position to move.
        public void ScrollToVerticalOffset(double offset)
        {
        }
    }

    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        internal void RaiseClick()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class Button : ButtonBase
    {
    }

    public class HyperlinkButton : ButtonBase
    {
        /// <summary>
        /// Click does not navigate here; Device.Tap calls the frame's Navigate after it, where
        /// Silverlight's HyperlinkButton navigates to NavigateUri itself.
        /// </summary>
        public Uri NavigateUri { get; set; }
    }

    public class ListBox : FrameworkElement
    {
        private IEnumerable itemsSource;
        private int selectedIndex = -1;

        // New items clear the selection.
        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                SelectedIndex = -1;
            }
        }

        public string DisplayMemberPath { get; set; }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex)
                    return;
                selectedIndex = value;
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            }
        }

        public object SelectedItem
        {
            get { return selectedIndex == -1 ? null : itemsSource.Cast<object>().ElementAt(selectedIndex); }
        }

        public event SelectionChangedEventHandler SelectionChanged;
    }

    /// <summary>
    /// Carries no AddedItems or RemovedItems here, unlike Silverlight's SelectionChangedEventArgs,
    /// which lists both.
    /// </summary>
    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
