/*
 * Code-behind for a window that loads its XAML layout on construction and closes itself when a
 * text block in it is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MusicMantra
{
    /// <summary>
    /// Interaction logic for CommonDialog.xaml
    /// </summary>
    public partial class CommonDialog : Window
    {


        public CommonDialog()
        {
            InitializeComponent();
        }

        private void TextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }


    }
}
