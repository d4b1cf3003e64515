/*
 * Main shell window that hosts a navigation frame, sets the layout direction and thread culture
 * from the current culture, and sends menu clicks to views while SecurityBlock.applocked is false.
 * The constructor hooks an unhandled-exception message box and then starts Miseajour in the
 * background through the maj delegate. Miseajour sends usage stats, asks the auth service which
 * update files exist for the current appversion, and downloads each one into a majfiles folder
 * under the current directory. MajFileLocalPath keeps those files inside that folder. The majfiles
 * array is the state shared with wb_DownloadFileCompleted, which records the new version once
 * every listed file is on disk.
 */
using System.Windows;
using Dao;
using Models;
using System.IO.Pipes;
using System.IO;
using System.Threading;
using System.Net;
using System.Configuration;
using System.Globalization;
using System.Windows.Navigation;
using System.Xml.Serialization;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Controls;
using ViewsWin32;
using ERP_SMALL_BIZNESS_2._0.ServiceAuth;
using Utility;
using ViewModelsWin32.ServiceAuth;
using ERP_SMALL_BIZNESS_2._0.Properties;
using System.Windows.Threading;

namespace ERP_SMALL_BIZNESS_2._0
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Null until Miseajour assigns it from the service reply; the completion handler reads it
        /// again to count the files on disk.
        /// </summary>
        public Majfile[] majfiles;

        AppDomain currentDomain = AppDomain.CurrentDomain;
        /// <summary>
        /// Shows the inner exception's message when there is one, otherwise the exception's own
        /// message.
        /// </summary>
        private static void MyHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception)args.ExceptionObject;

            MessageBox.Show("MyHandler caught : " + (e.InnerException != null ? e.InnerException.Message : e.Message));
        }
        /// <summary>
        /// Used only to start Miseajour through BeginInvoke from the constructor.
        /// </summary>
        public event EventHandler maj;
        public delegate void EventHandler();
        /// <summary>
        /// Takes the text after the last '/' as the file name and places it under majfiles, so
        /// "x/y/a.dll" becomes "&lt;cwd&gt;\majfiles\a.dll". It returns null when the name is
        /// empty, as for "x/y/", or when the combined path leaves the folder.
        /// </summary>
        private static string MajFileLocalPath(string filename)
        {
            string folder = Path.GetFullPath(Path.Combine(Environment.CurrentDirectory, "majfiles"));
            int n = filename.LastIndexOf("/");
            string fn = Path.GetFileName(filename.Substring(n + 1));
            if (string.IsNullOrEmpty(fn))
            {
                return null;
            }
            string full = Path.GetFullPath(Path.Combine(folder, fn));
            // Appending the separator stops a sibling folder such as "majfiles2" from passing the
            // prefix test; case is ignored.
            if (!full.StartsWith(folder + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            return full;
        }
        /// <summary>
        /// The single catch around the whole body swallows any exception, so a failure in the stats
        /// call, the listing or any download ends the method without a message.
        /// </summary>
        public async void Miseajour()
        {
            try
            {
                WebClient wb = new WebClient();
                ServiceAuth.ServiceAuthClient client = new ServiceAuth.ServiceAuthClient();
                ServiceReference.ServiceWebClient client_stat = new ServiceReference.ServiceWebClient();
                // The public IP address comes back as plain text and is sent as the caller
                // address.
                string callerip = wb.DownloadString("http://ifconfig.me/ip");
                var username = System.Environment.UserName;
                string cn = "", cph = "", cml = "";
                // When no configuration exists, the company name, mail and phone are sent as empty
                // strings.
                Models.Configuration conf = SecurityBlock.Instance.TheConf(false);
                if (conf != null)
                {
                    cn = conf.Companyname;
                    cml = conf.Companymail;
                    cph = conf.Companyphone;
                }

                // Stats are sent before the update check, so an exception here also skips the
                // update listing.
                client_stat.PutStats("STATS_SERVICE_KEY", callerip, username, "FROM ERP SMALL BIZNESS", cn, cml, cph);
                client_stat.Close();


                // Asks for the update files for SecurityBlock.appversion under the application
                // name "ERP SMALL BIZNESS".
                this.majfiles = await client.ListMajFilesAsync(SecurityBlock.appversion, "ERP SMALL BIZNESS");
                client.Close();
                if (this.majfiles.Length > 0)
                {
                    // Creates the target folder before any download starts; nothing happens if it
                    // already exists.
                    Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "majfiles"));
                    // The handler is attached once, before the loop, so the same WebClient serves
                    // every download.
                    wb.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(wb_DownloadFileCompleted);
                    for (int i = 0; i < this.majfiles.Length; i++)
                    {
                        string localPath = MajFileLocalPath(this.majfiles[i].Filename);
                        if (localPath == null)
                        {
                            // A skipped entry never exists on disk, so the completion handler's
                            // count cannot reach the total and the version is not recorded.
                            continue;
                        }
                        // Downloads are awaited one after another because a single WebClient
                        // cannot run two at once.
                        await wb.DownloadFileTaskAsync(new Uri(this.majfiles[i].Filename), localPath);
                    }
                }
                wb.Dispose();

            }
            catch { }

        }
        private void wb_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                // Counts the listed files already present on disk, using the same path mapping as
                // the downloads.
                if (majfiles.Length > 0)
                {
                    int x = 0;
                    for (int i = 0; i < majfiles.Length; i++)
                    {
                        string localPath = MajFileLocalPath(majfiles[i].Filename);
                        if (localPath != null && File.Exists(localPath))
                        {
                            x = x + 1;
                        }
                    }
                    
                    // For example, with 3 files listed and 3 present the version is recorded; with
                    // 2 present nothing changes.
                    if(x == majfiles.Length)
                    {
                        Dao.IRepository<Models.Configuration> repoc = new Dao.Repository<Models.Configuration>();
                        // Appends a clone of the last stored configuration, with the first file's
                        // version in Extrainformation, then reloads the cached configuration. An
                        // empty repository makes Last() throw, and the catch swallows it.
                        Models.Configuration c = repoc.GetAll().Last().CloneObject() as Models.Configuration;
                        c.Extrainformation = majfiles[0].Version.ToString();
                        repoc.Add(c);
                        SecurityBlock.Instance.TheConf(true);
                    }
                }
               

            }
            catch { }
        }
        public MainWindow()
        {
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyHandler);
            PortableTraduction.Resource.Culture = System.Globalization.CultureInfo.CurrentCulture;
            try
            {
                
                // A load failure is only shown, and construction goes on; later uses of MyLayout
                // or frame then fall to the second catch.
                this.InitializeComponent();
            }
            catch (Exception e)
            {
                MessageBox.Show("MyHandler caught num 2 : " + (e.InnerException != null ? e.InnerException.Message : e.Message) + " ,sender : " + e.Source + " ,sender : " + e.Source);
            }
            maj += Miseajour;
            // BeginInvoke runs Miseajour on a thread-pool thread, so the window is built without
            // waiting for network calls.
            maj.BeginInvoke(null, null);
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo.CurrentCulture;
                // This is the two-letter code, for example "fr" for fr-FR. Both branches switch
                // the thread to that neutral culture and differ only in the flow direction.
                string t = CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();

                if (t.Contains("ar"))
                {
                    MyLayout.FlowDirection = FlowDirection.RightToLeft;
                    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(t);
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(t);
                }
                else
                {
                    MyLayout.FlowDirection = FlowDirection.LeftToRight;
                    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(t);
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(t);
                }

                // Replaces the default WPF language (en-US) with the current culture's IETF tag,
                // so bound dates and numbers follow it.
                FrameworkElement.LanguageProperty.OverrideMetadata(
                typeof(FrameworkElement),
                new FrameworkPropertyMetadata(
                    System.Windows.Markup.XmlLanguage.GetLanguage(
                      System.Globalization.CultureInfo.CurrentCulture.IetfLanguageTag)));
                // A configuration whose text differs from a default Configuration leads to the
                // login view. A default one opens the customer list and unlocks the menus.
                if (SecurityBlock.Instance.TheConf(false).ToString() != new Models.Configuration().ToString())
                {
                    frame.NavigationService.Navigate(new ViewLogin());
                    frame.NavigationUIVisibility = System.Windows.Navigation.NavigationUIVisibility.Hidden;
                }
                else
                {
                    frame.NavigationService.Navigate(new ViewCustomerList());
                    frame.NavigationUIVisibility = System.Windows.Navigation.NavigationUIVisibility.Hidden;                    
                    SecurityBlock.applocked = false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("MyHandler caught : " + (e.InnerException != null ? e.InnerException.Message : e.Message));
            }

        }        
        /// <summary>
        /// Every menu handler below navigates only while applocked is false; a click while locked
        /// does nothing.
        /// </summary>
        private void messages_Click(object sender, RoutedEventArgs e)
        {
            if (SecurityBlock.applocked == false)
            {
                frame.NavigationService.Navigate(new ViewMessageList());
            }
        }
        private void stats_Click(object sender, RoutedEventArgs e)
        {
            if (SecurityBlock.applocked == false)
            {
                frame.NavigationService.Navigate(new ViewStoreProductStats());
            }
        }
        private void quicksale_Click(object sender, RoutedEventArgs e)
        {
            if (SecurityBlock.applocked == false)
            {
                frame.NavigationService.Navigate(new ViewQuickSaleStoreProduct());
            }
        }
        private void events_Click(object sender, RoutedEventArgs e)
        {
            if (SecurityBlock.applocked == false)
            {
                frame.NavigationService.Navigate(new ViewEventList());
            }
        }
        private void settings_Click(object sender, RoutedEventArgs e)
        {
            if (SecurityBlock.applocked == false)
            {
                ViewConfiguration viewConf = new ViewConfiguration();
                // Reloads the configuration with TheConf(true) before cloning it for editing.
                Models.Configuration configuration = SecurityBlock.Instance.TheConf(true).CloneObject() as Models.Configuration;
                if(configuration == null)
                {
                    // A null configuration opens a blank settings view; otherwise the view gets
                    // the clone and true.
                    frame.NavigationService.Navigate(viewConf);
                }
                else
                {
                    viewConf = new ViewConfiguration(configuration, true);
                    frame.NavigationService.Navigate(viewConf);
                }
            }
        }
        private void purchases_Click(object sender, RoutedEventArgs e)
        {
            if (SecurityBlock.applocked == false)
            {
                frame.NavigationService.Navigate(new ViewPurchaseList());
            }
        }
        private void orders_Click(object sender, RoutedEventArgs e)
        {
            if (SecurityBlock.applocked == false)
            {
                // Orders and sales views both get "storeproduct" as their argument.
                frame.NavigationService.Navigate(new ViewOrderList("storeproduct"));
            }
        }
        private void sales_Click(object sender, RoutedEventArgs e)
        {
            if (SecurityBlock.applocked == false)
            {
                frame.NavigationService.Navigate(new ViewSaleList("storeproduct"));
            }
        }
        private void providers_Click(object sender, RoutedEventArgs e)
        {
            if (SecurityBlock.applocked == false)
            {
                frame.NavigationService.Navigate(new ViewProviderList());
            }
        }
        private void products_Click(object sender, RoutedEventArgs e)
        {
            if (SecurityBlock.applocked == false)
            {
                frame.NavigationService.Navigate(new ViewStoreProductList());
            }
        }
        private void customers_Click(object sender, RoutedEventArgs e)
        {
            if (SecurityBlock.applocked == false)
            {
                frame.NavigationService.Navigate(new ViewCustomerList());
            }
        }
        private void sellers_Click(object sender, RoutedEventArgs e)
        {
            if (SecurityBlock.applocked == false)
            {
                frame.NavigationService.Navigate(new ViewSellerList());
            }
        }
        private void quit_Click(object sender, RoutedEventArgs e)
        {
            // Closes the main window.
            this.Close();
        }
    }
}
