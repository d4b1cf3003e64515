/*
 * Fills a form from a configuration; on save it writes the form back into that same object,
 * appends the object to the stored configurations and makes SecurityBlock read the newest one
 * again.
 */
using System.Windows;
using System.Windows.Controls;
using Dao;
using Models;
using PortableTraduction;
using Utility;

namespace ViewsWin32
{
    /// <summary>
    /// Makes the company's configuration, or modifies the one given.
    /// </summary>
    public partial class ViewConfiguration : Page
    {
        private readonly Configuration configuration;

        /// <summary>
        /// A blank configuration, titled as a new configuration rather than a modification.
        /// </summary>
        public ViewConfiguration() : this(new Configuration(), false)
        {
        }

        /// <param name="modification">True when an existing configuration is being modified.</param>
        public ViewConfiguration(Configuration configuration, bool modification)
        {
            InitializeComponent();
            this.configuration = configuration;
            Title = header.Text = modification ? Resource.modificationconfiguration : Resource.makeconfiguration;
            companyname.Text = configuration.Companyname;
            companymail.Text = configuration.Companymail;
            companyphone.Text = configuration.Companyphone;
            password.Password = configuration.Password;
        }

        private void save_Click(object sender, RoutedEventArgs e)
        {
            // Every field is required, and one empty field stops the save with nothing stored.
            if (companyname.Text == "" || companymail.Text == "" || companyphone.Text == "" || password.Password == "")
            {
                MessageBox.Show(Resource.errorfillform);
                return;
            }
            configuration.Companyname = companyname.Text;
            configuration.Companymail = companymail.Text;
            configuration.Companyphone = companyphone.Text;
            configuration.Password = password.Password;
            // Add appends rather than replaces, so each save keeps the earlier configurations and
            // the one saved last becomes the current one.
            new Repository<Configuration>().Add(configuration);
            SecurityBlock.Instance.TheConf(true);
        }
    }
}
