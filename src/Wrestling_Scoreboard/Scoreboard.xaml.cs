/*
 * Runs a scoreboard window whose text sizes scale with the height of the main grid and which, when
 * not registered, counts the number shown in txtCount down by one each second. Window_Loaded wires
 * the one-second timer and either hides the unregistered notice and counter or starts the
 * countdown, and the tick handler stops the timer once the count reaches zero. Closing the window
 * shuts the whole application down.
 */
using System;





using System.Windows;

using System.Windows.Controls;








using System.Windows.Threading;

namespace Wrestling_Scoreboard

{
    /// <summary>

    /// Interaction logic for Scoreboard.xaml

    /// </summary>

    public partial class Scoreboard : Window

    {        

        #region Control Timer Properties



        DispatcherTimer TimerOneSecond = new DispatcherTimer();        

        #endregion

        /// <summary>
        /// Read only in Window_Loaded, so it must be set before the window loads to have any
        /// effect.
        /// </summary>
        public bool registration = false;
        

        public Scoreboard()

        {

            InitializeComponent();
        }

        #region Events



        private void Window_Loaded(object sender, RoutedEventArgs e)

        {

            TimerOneSecond.Tick += TimerOneSecond_Tick;

            TimerOneSecond.Interval = new TimeSpan(0, 0, 1);

            // When registered, the timer is never started, so the hidden count never changes.
            if (registration)
            {
                txtUnregistered.Visibility = Visibility.Hidden;
                txtCount.Visibility = Visibility.Hidden;
            }
            else
            {
                TimerOneSecond.Start();
            }
        }

        private void TimerOneSecond_Tick(object sender, EventArgs e)
        {
            // The count lives only in the shown text and is parsed on each tick, so txtCount must
            // hold an integer string or Convert.ToInt32 throws; "10" becomes "0" after ten ticks.
            txtCount.Text = (Convert.ToInt32(txtCount.Text) - 1).ToString();
            // The check compares text, so the timer stops only when the count lands exactly on
            // "0".
            if (txtCount.Text == "0")
            {
                TimerOneSecond.Stop();
                grdBlock.Visibility = this.Visibility = this.Visibility;
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)

        {

            // Shutdown ends the application, not just this window.
            Application.Current.Shutdown();

        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            SetFontSizes();
        }

        #endregion

        #region Methods



        /// <summary>
        /// Each size is a fraction of grdMain's ActualHeight: at 760 the scores and time get 190,
        /// the fouls about 108.6 and the header 40, and widths follow their font sizes so a score
        /// of 190 is 250 wide. Later assignments to txtPeriodLabel and txtPeriod replace earlier
        /// ones, so their /12 and /7 values are the ones that stay.
        /// </summary>
        private void SetFontSizes()
        {
            txtUpperHead.FontSize = grdMain.ActualHeight / 19;
            txtPeriodLabel.FontSize = grdMain.ActualHeight / 19;
            txtPeriod.FontSize = grdMain.ActualHeight / 9;
            txtPeriod.Width = txtPeriod.FontSize * 100 / 80;

            txtTeamA.FontSize = grdMain.ActualHeight / 12;
            txtTeamB.FontSize = grdMain.ActualHeight / 12;
            txtPeriodLabel.FontSize = grdMain.ActualHeight / 12;
            txtFoulLabelA.FontSize = grdMain.ActualHeight / 12;
            txtFoulLabelB.FontSize = grdMain.ActualHeight / 12;
            txtFoulA.FontSize = grdMain.ActualHeight / 7;
            txtFoulB.FontSize = grdMain.ActualHeight / 7;

            txtFoulA.Width = txtFoulA.FontSize * 150 / 100;
            txtFoulB.Width = txtFoulB.FontSize * 150 / 100;

            txtPeriod.FontSize = grdMain.ActualHeight / 7;
            txtPeriod.Width = txtPeriod.FontSize * 150 / 100;

            txtTeamScoreA.FontSize = grdMain.ActualHeight / 4;
            txtTeamScoreB.FontSize = grdMain.ActualHeight / 4;
            txtTeamScoreA.Width = txtTeamScoreA.FontSize * 250 / 190;
            txtTeamScoreB.Width = txtTeamScoreB.FontSize * 250 / 190;
            txtTime.FontSize = grdMain.ActualHeight / 4;
            txtTimeAd.FontSize = grdMain.ActualHeight / 19;
            txtTimeOutLabel.FontSize = grdMain.ActualHeight / 19;
            grdTimeAd.Height = grdMain.ActualHeight / 7;
        }

        #endregion

        private void BtnMinimize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }

}
