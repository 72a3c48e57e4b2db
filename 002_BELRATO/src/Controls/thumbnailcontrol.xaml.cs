using IKCOM;
using BELRATO.Common;
using KCOM.Properties;
using KCOMDataModel.DataModel;
using NorbeTro.KCOM.Services;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace BELRATO.Controls
{
    public partial class thumbnailControl : UserControl
    {
        public thumbnailControl()
        {
            // Posts the thumbnail loading message before the XAML is built.
            App.splashString(ISplashMessage.THUMBNAILCONTROL);
            InitializeComponent();
        }
    }
}
