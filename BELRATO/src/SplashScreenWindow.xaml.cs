using System.Windows;

namespace BELRATO
{
    /// <summary>
    /// The start-up window: App moves Progress and shows the step in SplashText until the
    /// document's pages are set.
    /// </summary>
    public partial class SplashScreenWindow : Window
    {
        public SplashScreenWindow()
        {
            InitializeComponent();
        }

        public double Progress
        {
            get { return progressBar.Value; }
            set { progressBar.Value = value; }
        }

        public string SplashText
        {
            get { return splashText.Text; }
            set { splashText.Text = value; }
        }
    }
}
