using System;
using System.Configuration;
using System.IO;
using CALTAVIA.PPSP.PrintService;

namespace CALTAVIA.ClientTool
{
    /// <summary>
    /// Hands the applied job properties on to the printer driver: it writes them, one key=value
    /// line a key, to the job-properties file (setting JobPropertiesFile) that the driver reads.
    /// </summary>
    public class PropFactory
    {
        public void SetFactoryProps(object sender, PropDict props)
        {
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["JobPropertiesFile"]), props.ToString());
        }
    }
}
