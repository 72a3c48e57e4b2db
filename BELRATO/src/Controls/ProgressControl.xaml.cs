/*
 * Window that only loads its XAML layout; the constructor adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using BELRATO.Common;

namespace BELRATO.Controls
{
    public partial class ProgressControl : Window
    {
        public ProgressControl()
        {
            InitializeComponent();
        }

    }
}
