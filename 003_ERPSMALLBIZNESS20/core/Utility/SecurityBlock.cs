using System.Linq;
using Dao;
using Models;

namespace Utility
{
    public class SecurityBlock
    {
        /// <summary>
        /// This build's version number (2.0), which the update service is asked about.
        /// </summary>
        public static int appversion = 20;

        /// <summary>
        /// The buttons of the main window stay locked until the program or the sign-in screen unlocks them.
        /// </summary>
        public static bool applocked = true;

        private static readonly SecurityBlock instance = new SecurityBlock();
        private Configuration conf;

        public static SecurityBlock Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The current configuration: the last one stored, read again when reload is true; a new one while none is stored.
        /// </summary>
        public Configuration TheConf(bool reload)
        {
            if (reload || conf == null)
            {
                conf = new Repository<Configuration>().GetAll().LastOrDefault();
            }
            return conf ?? new Configuration();
        }
    }
}
