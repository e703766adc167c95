// Stand-in for the print server behind ServiceLocator and ServiceBase. The real server drives
// printers and is not to be had; this one runs in the program's own process and keeps its data in
// a folder on this machine: the setting PrintServerData, by default the folder PrintServerData
// beside the exe. A server path such as /UI/1001/JobTemplate/x names the file below that folder.
// Every call answers at once, through its callback; it calls no network address.
using System;
using System.IO;
using System.Linq;
using CALTAVIA.PPSP.Foundation;
using CALTAVIA.PPSP.Framework.Models.Entities;
using CALTAVIA.PPSP.PrintService;

namespace CALTAVIA.PPSP.Services
{
    public enum ServiceResult
    {
        OK = 0,
        Succeed = OK,
        NotFound,
        Error,
    }

    public enum ResourceResult
    {
        OK = 0,
        NotFound,
        Error,
    }

    public static class ServiceLocator
    {
        public static bool Standalone { get; set; }

        public static QueueService Queue { get; } = new QueueService();

        public static JobService Job { get; } = new JobService();

        public static FileService File { get; } = new FileService();

        public static GeneralService General { get; } = new GeneralService();

        /// <summary>
        /// The local path of a server path.
        /// </summary>
        internal static string LocalPath(string serverPath)
        {
            return Path.Combine(PlatformSettings.Path("PrintServerData", "PrintServerData"), serverPath.TrimStart('/', '\\'));
        }

        /// <summary>
        /// Server.txt: the server's version and its registered client IDs.
        /// </summary>
        internal static PropDict ServerInfo()
        {
            return PropDict.Parse(System.IO.File.ReadAllText(LocalPath("/Server.txt")));
        }
    }

    public class ServiceBase
    {
        public static readonly string DEFAULT_SERVER_ADDRESS = "localhost";

        public const int DEFAULT_SERVER_PORT = 8080;

        public static Uri ServerAddress { get; private set; }

        public static void SetServerAddress(Uri address)
        {
            ServerAddress = address;
            Logger.Info("Server address: {0}", address);
        }

        /// <summary>
        /// OK when the server's data folder is there.
        /// </summary>
        public static void Connect(Action<ServiceResult> completed)
        {
            completed(Directory.Exists(ServiceLocator.LocalPath("/")) ? ServiceResult.OK : ServiceResult.Error);
        }

        public static void GetServerVersion(Action<ServiceResult, string> completed)
        {
            completed(ServiceResult.OK, ServiceLocator.ServerInfo().Get<string>("Version"));
        }
    }

    /// <summary>
    /// The job templates: one key=value file a template, in Templates/Stitching or
    /// Templates/BookBinding, named as the template.
    /// </summary>
    public class QueueService
    {
        public void GetTemplateJobProps(PropDict info, Action<ServiceResult, PropDict> completed)
        {
            string name = info.Get<string>("Name");
            string path = FindTemplate(name);
            if (path == null)
            {
                completed(ServiceResult.NotFound, new PropDict());
                return;
            }
            PropDict props = PropDict.Parse(File.ReadAllText(path));
            props.Set("TemplateName", name);
            completed(ServiceResult.OK, props);
        }

        /// <summary>
        /// Stores the job properties of the template named by their TemplateName key.
        /// </summary>
        public void SetTemplateJobProps(PropDict props, Action<ServiceResult> completed)
        {
            string path = props.Contains("TemplateName") ? FindTemplate(props.Get<string>("TemplateName")) : null;
            if (path == null)
            {
                completed(ServiceResult.NotFound);
                return;
            }
            File.WriteAllText(path, props.ToString());
            completed(ServiceResult.OK);
        }

        public void GetTemplateList(JobTemplateType type, Action<ServiceResult, PropArray> completed)
        {
            string folder = TemplateFolder(type);
            if (!Directory.Exists(folder))
            {
                completed(ServiceResult.Error, null);
                return;
            }
            PropArray array = new PropArray();
            foreach (string path in Directory.GetFiles(folder).OrderBy(p => p, StringComparer.Ordinal))
            {
                PropDict row = new PropDict();
                row.Add("Name", Path.GetFileName(path));
                array.Add(row);
            }
            completed(ServiceResult.OK, array);
        }

        /// <summary>
        /// Writes the template TemplateName as a file of that name into the folder FullPath.
        /// </summary>
        public void ExportTemplate(PropDict dict, JobTemplateType type, Action<ResourceResult> completed)
        {
            string source = Path.Combine(TemplateFolder(type), dict.Get<string>("TemplateName"));
            string target = Path.Combine(dict.Get<string>("FullPath"), dict.Get<string>("TemplateName"));
            if (!File.Exists(source))
            {
                completed(ResourceResult.NotFound);
                return;
            }
            if (File.Exists(target) && !dict.Get<bool>("Overwrite"))
            {
                completed(ResourceResult.Error);
                return;
            }
            File.Copy(source, target, true);
            completed(ResourceResult.OK);
        }

        private static string TemplateFolder(JobTemplateType type)
        {
            return ServiceLocator.LocalPath("/Templates/" + type);
        }

        private static string FindTemplate(string name)
        {
            return Enum.GetValues(typeof(JobTemplateType)).Cast<JobTemplateType>()
                .Select(type => Path.Combine(TemplateFolder(type), name)).FirstOrDefault(File.Exists);
        }
    }

    public class JobService
    {
        public void GetImpositionDefaultJobProps(Action<ServiceResult, PropDict> completed)
        {
            string path = ServiceLocator.LocalPath("/ImpositionDefaults.txt");
            if (!File.Exists(path))
            {
                completed(ServiceResult.NotFound, null);
                return;
            }
            completed(ServiceResult.OK, PropDict.Parse(File.ReadAllText(path)));
        }
    }

    public class FileService
    {
        public string GetTempPath()
        {
            return "/Temp";
        }

        public void RemoveTempFolder(string path, Action<ServiceResult> completed)
        {
            string local = ServiceLocator.LocalPath(path);
            if (!Directory.Exists(local))
            {
                completed(ServiceResult.NotFound);
                return;
            }
            Directory.Delete(local, true);
            completed(ServiceResult.OK);
        }

        /// <summary>
        /// Gives the file at a server path as a stream of its content, which holds no handle on
        /// the file: callers remove the server copy, and its folder, before they close the stream.
        /// </summary>
        public void Download(string path, Action<int, long, long> progress, Action<ServiceResult, Stream> completed)
        {
            string local = ServiceLocator.LocalPath(path);
            if (!File.Exists(local))
            {
                completed(ServiceResult.NotFound, null);
                return;
            }
            Stream stream = new MemoryStream(File.ReadAllBytes(local));
            if (progress != null)
            {
                progress(100, stream.Length, stream.Length);
            }
            completed(ServiceResult.OK, stream);
        }

        internal string LocalPath(string path)
        {
            return ServiceLocator.LocalPath(path);
        }
    }

    public class GeneralService
    {
        public void CheckClientNumber(string clientId, Action<ResourceResult> completed)
        {
            bool registered = ServiceLocator.ServerInfo().Get<string>("Clients").Split(',').Contains(clientId);
            completed(registered ? ResourceResult.OK : ResourceResult.NotFound);
        }

        public void RemoveFileForce(string path, Action<ServiceResult> completed)
        {
            string local = ServiceLocator.LocalPath(path);
            if (!File.Exists(local))
            {
                completed(ServiceResult.NotFound);
                return;
            }
            File.Delete(local);
            completed(ServiceResult.OK);
        }
    }
}
