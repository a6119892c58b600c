/*
 * Picking a country stores it in the shared GlobalClass.Country and fills the station list from
 * PLS_List. Picking a station checks the connection, resolves its playlist path to a stream URI
 * through PlsManager, plays that URI in Player and shows the station's title.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace MusicMantra
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private CurrentMusic currentMusic = new CurrentMusic();

        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the stations of the chosen country.
        /// </summary>
        private void CountryListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GlobalClass.Country = (string)CountryListBox.SelectedItem;
            StationListBox.ItemsSource = new PLS_List(GlobalClass.Country).GetPlsList();
        }

        /// <summary>
        /// Plays the chosen station, or shows CommonDialog when there is no internet connection.
        /// </summary>
        private void StationListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Pls station = StationListBox.SelectedItem as Pls;
            // SelectedItem is null when the selection is cleared, and the "as" cast also gives
            // null for any item that is not a Pls.
            if (station == null)
            {
                return;
            }
            if (!GlobalClass.CheckConnection())
            {
                new CommonDialog().ShowDialog();
                return;
            }
            // Title and Uri are stored before the empty check, so a station that resolves to
            // nothing still replaces currentMusic while the previous stream keeps playing.
            currentMusic.Title = station.Name;
            currentMusic.Uri = PlsManager.GetStreamPath(station.Path);
            // Returning here keeps an empty string out of new Uri, which would throw
            // UriFormatException.
            if (currentMusic.Uri == "")
            {
                return;
            }
            Player.Source = new Uri(currentMusic.Uri);
            Player.Play();
            NowPlayingTextBlock.Text = currentMusic.Title;
        }
    }
}
