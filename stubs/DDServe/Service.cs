// Stand-in for the duplicate-finding service, a Windows COM server that can't be had here: a small
// working replacement of what the add-in calls, and its activation under Mono.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using DDServeLib;

namespace DDServe
{
    /// <summary>
    /// Activation: makes every new DDEngineClass() in this process reach the one running service.
    /// </summary>
    public static class Service
    {
        private static Engine _Running;

        /// <summary>
        /// Starts a new service (ending the one before) and plugs it in behind DDEngineClass:
        /// under Mono, new on a ComImport class first asks ExtensibleClassFactory's private table
        /// for a creation delegate keyed by the class.
        /// </summary>
        public static Engine Activate()
        {
            if (_Running != null)
            {
                _Running.Stop();
            }
            _Running = new Engine();
            Hashtable table = (Hashtable)typeof(ExtensibleClassFactory)
                .GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            table[typeof(DDEngineClass)] = new ObjectCreationDelegate(aggregator => Marshal.GetIUnknownForObject(_Running));
            return _Running;
        }
    }

    /// <summary>
    /// What the service keeps in its settings file.
    /// </summary>
    public class Settings
    {
        public class Original
        {
            public string Id;
            public string Path;
        }

        public string JobName;
        public DateTime FirstRun;
        public List<string> WatchedFolders = new List<string>();
        public List<string> Excludes = new List<string>();
        public bool[] ExcludedFilesize = new bool[3];
        public ulong[] FilesizeBounds = new ulong[3];
        public bool[] ExcludedAttributes = new bool[5];
        public bool Paused;
        public int MaximumCPULoad = 20;
        public int HardDiskSleepMs;
        public DDServeLib.ThreadPriority Priority = DDServeLib.ThreadPriority.TP_Lowest;
        public bool Diagnostics;
        public List<string> Ignored = new List<string>();
        public List<Original> Originals = new List<Original>();
        public long ReclaimedFiles;
        public long ReclaimedBytes;
    }

    public class Engine : DDEngine
    {
        public const int TrialDays = 30;
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(Settings));
        internal Settings _Settings = new Settings();
        internal readonly object _Lock = new object();
        private ServiceJob _Job;
        private ServiceUser _User;

        public Engine()
        {
            _Job = new ServiceJob(this);
            _User = new ServiceUser(this);
        }

        /// <summary>
        /// DDSERVE_DATA, or a folder under the user's local application data.
        /// </summary>
        internal static string DataFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("DDSERVE_DATA");
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DDServe");
                }
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        private static string SettingsFile
        {
            get { return Path.Combine(DataFolder, "settings.xml"); }
        }

        internal bool IsExpired
        {
            get { return DateTime.Now >= _Settings.FirstRun.AddDays(TrialDays); }
        }

        internal void Log(string text)
        {
            lock (_Lock)
            {
                if (_Settings.Diagnostics)
                {
                    File.AppendAllText(Path.Combine(DataFolder, "diagnostic.log"), DateTime.Now.ToString("s") + " " + text + Environment.NewLine);
                }
            }
        }

        internal void Stop()
        {
            _Job.Stop();
        }

        public string ApplicationName
        {
            get { return "Duplicate file finder service (stand-in)"; }
        }

        public string ApplicationVersion
        {
            get { return "1.0.0"; }
        }

        public bool Diagnostics
        {
            get { return _Settings.Diagnostics; }
            set { _Settings.Diagnostics = value; }
        }

        /// <summary>
        /// Loads the settings (the first start writes them at once, so the trial's first-run date
        /// stays) and starts the worker.
        /// </summary>
        public void SyncStartup()
        {
            lock (_Lock)
            {
                if (File.Exists(SettingsFile))
                {
                    using (FileStream stream = File.OpenRead(SettingsFile))
                    {
                        _Settings = (Settings)Serializer.Deserialize(stream);
                    }
                }
                else
                {
                    _Settings.FirstRun = DateTime.Now;
                    FlushSettings();
                }
            }
            Log("service started");
            _Job.Start();
        }

        public void FlushSettings()
        {
            lock (_Lock)
            {
                using (FileStream stream = File.Create(SettingsFile))
                {
                    Serializer.Serialize(stream, _Settings);
                }
            }
        }

        public void CopyDiagnosticLogs(string TargetFolder)
        {
            lock (_Lock)
            {
                foreach (string log in Directory.GetFiles(DataFolder, "*.log"))
                {
                    File.Copy(log, Path.Combine(ServiceJob.Native(TargetFolder), Path.GetFileName(log)), true);
                }
            }
        }

        /// <summary>
        /// DDSERVE_UPDATE names a file whose first line is the newest version and whose second is
        /// its download address; both are handed back only when that version is higher than ours.
        /// </summary>
        public void IsNewVersionAvailable(ref string Ver, ref string Http)
        {
            Ver = "";
            Http = "";
            string file = Environment.GetEnvironmentVariable("DDSERVE_UPDATE");
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return;
            }
            string[] lines = File.ReadAllLines(file);
            if (lines.Length >= 2 && new Version(lines[0].Trim()) > new Version(ApplicationVersion))
            {
                Ver = lines[0].Trim();
                Http = lines[1].Trim();
            }
        }

        public User GetUser()
        {
            return _User;
        }

        public Job CreateJob(string JobName)
        {
            _Settings.JobName = JobName;
            return _Job;
        }

        public Job GetJobAtIndex(int Index)
        {
            return (Index == 0 && _Settings.JobName != null) ? _Job : null;
        }

        public void RemoveJob(Job Job)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// The user. The licence server is a stand-in that always refuses, so the user stays on trial.
    /// </summary>
    public class ServiceUser : User
    {
        private readonly Engine _Engine;

        public ServiceUser(Engine engine)
        {
            _Engine = engine;
        }

        public string Name
        {
            get { return Email; }
        }

        public bool IsTrial
        {
            get { return true; }
        }

        public bool IsExpired
        {
            get { return _Engine.IsExpired; }
        }

        public string Email { get; set; }

        public string OrderId { get; set; }

        public void ValidateUser()
        {
            _Engine.Log("licence check refused for " + Email);
            throw new COMException("The licence server refused the registration.");
        }
    }
}
