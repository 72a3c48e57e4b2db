/*
 * Thumbnail view control whose constructor reports its splash message before loading its
 * XAML-defined content.
 */
using IKCOM;
using BELRATO.Common;
using KCOMDataModel.DataModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace BELRATO.Controls
{
    public partial class thumbnailControl : UserControl
    {
        public thumbnailControl()
        {
            App.splashString(ISplashMessage.THUMBNAILCONTROL);
            InitializeComponent();
        }
    }
}
