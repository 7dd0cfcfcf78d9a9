using log4net;
using log4net.Config;

namespace KVKK.Lib.Logger
{
    public static class Logger
    {
        public static readonly ILog _log = LogManager.GetLogger(typeof(Logger));

        /// <summary>
        /// Configures log4net from the log4net section of the program's config file.
        /// </summary>
        public static void Init()
        {
            XmlConfigurator.Configure();
        }
    }
}
