// Stand-in for Silverlight's System.Windows.Media and System.Windows.Input on Windows Phone 7: brushes, images
// and the mouse event that the app uses. An image is only its path: nothing is drawn.
namespace System.Windows.Media
{
    public class Brush
    {
    }

    public class ImageBrush : Brush
    {
        public ImageSource ImageSource { get; set; }
    }

    public class ImageSource
    {
        internal ImageSource(Uri uriSource)
        {
            UriSource = uriSource;
        }

        internal Uri UriSource { get; }
    }

    public class ImageSourceConverter
    {
        public object ConvertFromString(string text)
        {
            return new ImageSource(new Uri(text, UriKind.RelativeOrAbsolute));
        }
    }
}

namespace System.Windows.Input
{
    public class MouseButtonEventArgs : RoutedEventArgs
    {
    }

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);
}
