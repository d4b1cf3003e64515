/*
 * Checks the typed password against the cached configuration and, on a match, unlocks the main
 * window's buttons and moves on to the customer list.
 */
using System.Windows;
using System.Windows.Controls;
using PortableTraduction;
using Utility;

namespace ViewsWin32
{
    /// <summary>
    /// Unlocks the main window's buttons with the password saved in Settings.
    /// </summary>
    public partial class ViewLogin : Page
    {
        public ViewLogin()
        {
            InitializeComponent();
        }

        private void signin_Click(object sender, RoutedEventArgs e)
        {
            if (password.Password == "")
            {
                MessageBox.Show(Resource.errorfillform);
            }
            else if (password.Password != SecurityBlock.Instance.TheConf(false).Password)
            {
                // Reached on a wrong password; TheConf(false) gives the cached configuration,
                // whose Password is null while none is stored, so no typed text can match.
                MessageBox.Show(Resource.validationobjectfailed);
            }
            else
            {
                SecurityBlock.applocked = false;
                NavigationService.Navigate(new ViewCustomerList());
            }
        }
    }
}
