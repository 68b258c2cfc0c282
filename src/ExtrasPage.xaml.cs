/*
 * Shows the extras page, whose content comes entirely from its XAML.
 */
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace Easy_Cupcakes
{
    public partial class ExtrasPage : PhoneApplicationPage
    {
        public ExtrasPage()
        {
            InitializeComponent();
        }
    }
}
