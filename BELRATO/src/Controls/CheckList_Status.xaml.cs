/*
 * Offers a status choice in a combo box and hands it back through the shared ViewerDataModel. Add
 * writes the chosen text to CheckStatus and closes the hosting window; Cancel closes it without
 * writing.
 */
using BELRATO.Common;
using BELRATO.Properties;
using KCOMDataModel.DataModel;
using System.Windows;
using System.Windows.Controls;

namespace BELRATO.Controls
{
    public partial class CheckList_Status : UserControl
    {
        public CheckList_Status()
        {
            this.InitializeComponent();
            // Empty segments become items too, e.g. "Open;;Done" adds three entries, the middle
            // one blank.
            string[] Items = Settings.Default.STATUS_DISCRIPTION.Split(';');

            for(int i=0; i<Items.Length; i++)
            {
                cbDashStyle.Items.Add(Items[i]);
            }


        }

        private void AddEvent(object sender, RoutedEventArgs e)
        {
            // Text is whatever the box shows, so this can be an empty string when nothing was
            // picked.
            ViewerDataModel.Instance.CheckStatus = cbDashStyle.Text;
            Window window = Window.GetWindow(this);
            window.Close();
        }

        private void CancelEvent(object sender, RoutedEventArgs e)
        {
            Window window = Window.GetWindow(this);
            window.Close();
        }
    }
}
