/*
 * Window that loads its XAML layout and subscribes an empty handler to Loaded, with a private
 * property for one FAVORITE_DOC item.
 */
using System.Windows;
using KCOMDataModel.DataModel;

namespace BELRATO.Controls
{
    public partial class editToFavoriteWindow_Internal : Window
    {
        FAVORITE_DOC favoriteItem { get; set; }

        public editToFavoriteWindow_Internal()
        {
            InitializeComponent();
            this.Loaded += EditToFavoriteWindow_Internal_Loaded;
        }

        private void EditToFavoriteWindow_Internal_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
