// Stand-in for namespaces of the phone's runtime that the app imports and takes nothing from. A namespace with
// no types is not kept in a referenced assembly, so the XAML build step compiles these into the app itself.
namespace System.Windows.Ink { }
namespace System.Windows.Media.Animation { }
namespace System.Windows.Shapes { }
namespace System.Windows.Resources { }
