/*
 * Reports the main panel's rendered size as a point, with X its actual width and Y its actual
 * height, or (0,0) while the panel is null; the empty setter ignores assignments.
 */
using System.Windows;
using BELRATO.Common;
using Point = System.Windows.Point;
using BELRATO.Views;

namespace BELRATO
{
    public static class MouseHelper
    {
        public static Point PageLocation
        {
            get
            {
                
                if (ViewerDataModel.Instance.SystemMain.dzMainMenu.mainPanel != null)
                {

                    return new Point { X = ViewerDataModel.Instance.SystemMain.dzMainMenu.mainPanel.ActualWidth, Y = ViewerDataModel.Instance.SystemMain.dzMainMenu.mainPanel.ActualHeight };
                }
                else
                  return  new Point();
            }
            private set { }
        }
    }

}
