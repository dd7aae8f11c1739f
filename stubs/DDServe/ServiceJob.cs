// Stand-in for the duplicate-finding service (see Service.cs): the job, its worker and its searches.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;
using DDServeLib;

namespace DDServe
{
    /// <summary>
    /// The one job: walks the watched folders, groups files of equal size and content, and answers
    /// the add-in's searches and actions.
    /// </summary>
    public class ServiceJob : Job
    {
        /// <summary>
        /// A file the worker found: its content hash is the id of the group it may belong to.
        /// </summary>
        private class Entry
        {
            public string Path;
            public ulong Size;
            public DateTime Written;
            public string Id;
            public long Seq;
        }

        private readonly Engine _Engine;
        private Settings S { get { return _Engine._Settings; } }
        private object Lock { get { return _Engine._Lock; } }
        private readonly Dictionary<string, Entry> _Files = new Dictionary<string, Entry>();
        private readonly Dictionary<string, DateTime> _Found = new Dictionary<string, DateTime>();
        private readonly Dictionary<long, Queue<object>> _Searches = new Dictionary<long, Queue<object>>();
        private readonly AutoResetEvent _Wake = new AutoResetEvent(false);
        private long _NextSeq;
        private long _NextHandle;
        private Thread _Worker;
        private volatile bool _Stopping;

        public ServiceJob(Engine engine)
        {
            _Engine = engine;
            Status = JobStatus.JS_Monitoring;
        }

        /// <summary>
        /// The add-in builds paths as "folder\name"; "\" is read as this platform's separator.
        /// </summary>
        internal static string Native(string path)
        {
            return (path ?? "").Replace('\\', Path.DirectorySeparatorChar);
        }

        private static string Folder(string path)
        {
            return Native(path).TrimEnd(Path.DirectorySeparatorChar);
        }

        internal void Start()
        {
            if (_Worker == null)
            {
                _Worker = new Thread(Work) { IsBackground = true };
                _Worker.Start();
            }
        }

        internal void Stop()
        {
            _Stopping = true;
            _Wake.Set();
        }

        private void Work()
        {
            while (!_Stopping)
            {
                if (!S.Paused && !_Engine.IsExpired)
                {
                    Walk();
                }
                _Wake.WaitOne(2000);
            }
        }

        private bool Excluded(FileInfo info)
        {
            bool[] a = S.ExcludedAttributes;
            if ((a[(int)ExcludeAttributes.EA_Hidden] && (info.Attributes & FileAttributes.Hidden) != 0)
                || (a[(int)ExcludeAttributes.EA_ReadOnly] && (info.Attributes & FileAttributes.ReadOnly) != 0)
                || (a[(int)ExcludeAttributes.EA_System] && (info.Attributes & FileAttributes.System) != 0)
                || (a[(int)ExcludeAttributes.EA_Archive] && (info.Attributes & FileAttributes.Archive) == 0))
            {
                return true;
            }
            ulong size = (ulong)info.Length;
            if ((S.ExcludedFilesize[(int)ExcludeFilesize.EFS_Min] && size <= S.FilesizeBounds[(int)ExcludeFilesize.EFS_Min])
                || (S.ExcludedFilesize[(int)ExcludeFilesize.EFS_Max] && size >= S.FilesizeBounds[(int)ExcludeFilesize.EFS_Max]))
            {
                return true;
            }
            // A pattern such as *.tmp matches the file's name or the name of a folder on its path.
            string[] parts = info.FullName.Split(Path.DirectorySeparatorChar);
            return S.Excludes.Any(pattern => parts.Any(part =>
                Regex.IsMatch(part, "^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase)));
        }

        /// <summary>
        /// The files below a folder; a folder that can't be read is passed over.
        /// </summary>
        private static IEnumerable<string> Files(string folder)
        {
            string[] files, folders;
            try
            {
                files = Directory.GetFiles(folder);
                folders = Directory.GetDirectories(folder);
            }
            catch (Exception)
            {
                yield break;
            }
            foreach (string file in files.Concat(folders.SelectMany(Files)))
            {
                yield return file;
            }
        }

        private static string Hash(string path)
        {
            using (SHA1 sha = SHA1.Create())
            using (FileStream stream = File.OpenRead(path))
            {
                return BitConverter.ToString(sha.ComputeHash(stream)).Replace("-", "");
            }
        }

        /// <summary>
        /// One walk over the watched folders, then the grouping. A pause ends the walk early.
        /// </summary>
        private void Walk()
        {
            Status = JobStatus.JS_Updating_Database;
            string[] folders;
            lock (Lock)
            {
                folders = S.WatchedFolders.ToArray();
                Thread.CurrentThread.Priority = (System.Threading.ThreadPriority)(int)S.Priority;
            }
            _Engine.Log("walk started");
            HashSet<string> seen = new HashSet<string>();
            foreach (string path in folders.Where(Directory.Exists).SelectMany(Files))
            {
                if (S.Paused || _Stopping)
                {
                    Status = JobStatus.JS_Monitoring;
                    return;
                }
                try
                {
                    FileInfo info = new FileInfo(path);
                    Entry known;
                    lock (Lock)
                    {
                        if (Excluded(info))
                        {
                            continue;
                        }
                        _Files.TryGetValue(path, out known);
                    }
                    seen.Add(path);
                    if (known == null || known.Size != (ulong)info.Length || known.Written != info.LastWriteTimeUtc)
                    {
                        Entry entry = new Entry { Path = path, Size = (ulong)info.Length, Written = info.LastWriteTimeUtc, Id = Hash(path), Seq = known != null ? known.Seq : _NextSeq++ };
                        lock (Lock)
                        {
                            _Files[path] = entry;
                            LastFile = path;
                            LastDate = DateTime.Now;
                        }
                        _Engine.Log("processed " + path);
                        Thread.Sleep(Math.Max(0, S.HardDiskSleepMs));
                    }
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }

            Status = JobStatus.JS_Matching_Duplicates;
            lock (Lock)
            {
                foreach (string gone in _Files.Keys.Where(p => !seen.Contains(p)).ToList())
                {
                    _Files.Remove(gone);
                }
                List<IGrouping<string, Entry>> groups = Groups().ToList();
                foreach (var group in groups)
                {
                    if (!_Found.ContainsKey(group.Key))
                    {
                        _Found[group.Key] = DateTime.Now;
                        IsNewDupeAvailable = true;
                    }
                }
                TotalFiles = (ulong)_Files.Count;
                TotalBytes = (ulong)_Files.Values.Sum(f => (decimal)f.Size);
                TotalDupes = groups.Where(g => !S.Ignored.Contains(g.Key)).Sum(g => (long)g.Count() - 1);
            }
            _Engine.Log("walk finished");
            Status = JobStatus.JS_Monitoring;
        }

        /// <summary>
        /// Files of equal content, two or more, in the order they were found.
        /// </summary>
        private IEnumerable<IGrouping<string, Entry>> Groups()
        {
            return _Files.Values.OrderBy(f => f.Seq).GroupBy(f => f.Id).Where(g => g.Count() > 1);
        }

        /// <summary>
        /// One group's files, the original first (the one the user chose, else the first found);
        /// empty when fewer than two are left.
        /// </summary>
        private List<Entry> Group(string id)
        {
            List<Entry> files = _Files.Values.Where(f => f.Id == id).OrderBy(f => f.Seq).ToList();
            Settings.Original chosen = S.Originals.FirstOrDefault(o => o.Id == id);
            Entry original = chosen == null ? null : files.FirstOrDefault(f => f.Path == chosen.Path);
            if (original != null)
            {
                files.Remove(original);
                files.Insert(0, original);
            }
            return files.Count > 1 ? files : new List<Entry>();
        }

        private void Fill(DupeObject target, Entry entry, bool root)
        {
            target.IsValid = entry != null;
            if (entry != null)
            {
                target.Filename = entry.Path;
                target.DupeID = entry.Id;
                target.Size = entry.Size;
                DateTime found;
                lock (Lock)
                {
                    target.Date = _Found.TryGetValue(entry.Id, out found) ? found : entry.Written;
                }
                target.RootDupe = root;
                target.HardLinked = false;
            }
        }

        private long Open(IEnumerable<object> items)
        {
            lock (Lock)
            {
                _Searches[++_NextHandle] = new Queue<object>(items);
                return _NextHandle;
            }
        }

        private object Next(long Handle)
        {
            lock (Lock)
            {
                Queue<object> queue;
                return _Searches.TryGetValue(Handle, out queue) && queue.Count > 0 ? queue.Dequeue() : null;
            }
        }

        private void Close(long Handle)
        {
            lock (Lock)
            {
                _Searches.Remove(Handle);
            }
        }

        /// <summary>
        /// Items of a group search: each file, and whether it is the original.
        /// </summary>
        private long OpenGroup(string id)
        {
            lock (Lock)
            {
                return Open(Group(id).Select((f, i) => (object)Tuple.Create(f, i == 0)));
            }
        }

        private void NextInGroup(long Handle, DupeObject target)
        {
            Tuple<Entry, bool> item = (Tuple<Entry, bool>)Next(Handle);
            Fill(target, item == null ? null : item.Item1, item != null && item.Item2);
        }

        public void AddWatchedFolder(string Folder)
        {
            lock (Lock)
            {
                S.WatchedFolders.Add(ServiceJob.Folder(Folder));
            }
            _Wake.Set();
        }

        public void RemoveWatchedFolder(string Folder)
        {
            lock (Lock)
            {
                S.WatchedFolders.Remove(ServiceJob.Folder(Folder));
            }
        }

        /// <summary>
        /// The watched folder that equals, contains or lies inside the new one, else "".
        /// </summary>
        public string GetExistingWatchedFolderFor(string NewFolder)
        {
            string folder = Folder(NewFolder) + Path.DirectorySeparatorChar;
            lock (Lock)
            {
                return S.WatchedFolders.FirstOrDefault(w => folder.StartsWith(w + Path.DirectorySeparatorChar) || (w + Path.DirectorySeparatorChar).StartsWith(folder)) ?? "";
            }
        }

        public uint WatchedFolderCount
        {
            get { return (uint)S.WatchedFolders.Count; }
        }

        public string get_WatchedFolderAtIndex(uint Index)
        {
            return S.WatchedFolders[(int)Index];
        }

        public bool UserPaused
        {
            get { return S.Paused; }
            set
            {
                S.Paused = value;
                _Wake.Set();
            }
        }

        public JobStatus Status { get; private set; }

        public int DaysRemaining
        {
            get { return Math.Max(0, (int)Math.Ceiling((S.FirstRun.AddDays(Engine.TrialDays) - DateTime.Now).TotalDays)); }
        }

        public string LastFile { get; private set; }
        public DateTime LastDate { get; private set; }
        public ulong TotalFiles { get; private set; }
        public ulong TotalBytes { get; private set; }
        public long TotalDupes { get; private set; }
        public bool IsNewDupeAvailable { get; private set; }

        public long ReclaimedFiles
        {
            get { return S.ReclaimedFiles; }
        }

        public long ReclaimedBytes
        {
            get { return S.ReclaimedBytes; }
        }

        /// <summary>
        /// Originals of the groups not ignored that still have a copy.
        /// </summary>
        public long OpenSearchForRootDupe()
        {
            lock (Lock)
            {
                IsNewDupeAvailable = false;
                return Open(Groups().Where(g => !S.Ignored.Contains(g.Key)).Select(g => (object)Group(g.Key)[0]).ToList());
            }
        }

        public void GetNextRootDupe(long Handle, DupeObject RootDupe)
        {
            Fill(RootDupe, (Entry)Next(Handle), true);
        }

        public void CloseSearchForRootDupe(long Handle)
        {
            Close(Handle);
        }

        public long OpenSearchForDependentDupe(DupeObject PrimaryDupe)
        {
            return OpenGroup(PrimaryDupe.DupeID);
        }

        public void GetNextDependentDupe(long Handle, DupeObject DependentDupe)
        {
            NextInGroup(Handle, DependentDupe);
        }

        public void CloseSearchForDependentDupe(long Handle)
        {
            Close(Handle);
        }

        public DupeActionResult RunDupeAction(string DupeID, string TargetFile, string ParentDupeFile, DupeAction Action)
        {
            string target = Native(TargetFile);
            _Engine.Log(Action + " " + DupeID + " " + target);
            lock (Lock)
            {
                List<Entry> group = Group(DupeID);
                Entry entry = group.FirstOrDefault(f => f.Path == target);
                switch (Action)
                {
                    case DupeAction.DA_Ignore:
                        if (!S.Ignored.Contains(DupeID))
                        {
                            S.Ignored.Add(DupeID);
                        }
                        _Engine.FlushSettings();
                        return DupeActionResult.DAR_Success;

                    case DupeAction.DA_Delete:
                        if (entry == null || entry == group[0])
                        {
                            return DupeActionResult.DAR_Failure;
                        }
                        try
                        {
                            File.Delete(target);
                        }
                        catch (Exception)
                        {
                            return DupeActionResult.DAR_Failure;
                        }
                        _Files.Remove(target);
                        S.ReclaimedFiles++;
                        S.ReclaimedBytes += (long)entry.Size;
                        _Engine.FlushSettings();
                        return DupeActionResult.DAR_Success;

                    case DupeAction.DA_SetOriginalDupe:
                        if (entry == null)
                        {
                            return DupeActionResult.DAR_Failure;
                        }
                        S.Originals.RemoveAll(o => o.Id == DupeID);
                        S.Originals.Add(new Settings.Original { Id = DupeID, Path = target });
                        _Engine.FlushSettings();
                        return DupeActionResult.DAR_Success;

                    default:
                        return DupeActionResult.DAR_Failure;
                }
            }
        }

        public void AddExcludeType(string Exclude)
        {
            lock (Lock)
            {
                S.Excludes.Add(Exclude);
            }
        }

        public void RemoveExcludeType(string Exclude)
        {
            lock (Lock)
            {
                S.Excludes.Remove(Exclude);
            }
        }

        public int ExcludeTypeCount
        {
            get { return S.Excludes.Count; }
        }

        public string get_ExcludeTypeAtIndex(int Index)
        {
            return S.Excludes[Index];
        }

        public void GetRootDupeFromId(string DupeID, DupeObject RootDupe)
        {
            lock (Lock)
            {
                Fill(RootDupe, Group(DupeID).FirstOrDefault(), true);
            }
        }

        /// <summary>
        /// Hides the groups that have no copy left.
        /// </summary>
        public void IgnoreAllResolvedRootDupes()
        {
            lock (Lock)
            {
                S.Ignored.AddRange(_Found.Keys.Where(id => Group(id).Count == 0 && !S.Ignored.Contains(id)));
                _Engine.FlushSettings();
            }
        }

        public bool get_IsExcludedAttributes(ExcludeAttributes Attrib)
        {
            return S.ExcludedAttributes[(int)Attrib];
        }

        public void set_IsExcludedAttributes(ExcludeAttributes Attrib, bool pVal)
        {
            S.ExcludedAttributes[(int)Attrib] = pVal;
        }

        public bool get_IsExcludedFilesize(ExcludeFilesize RangeType)
        {
            return S.ExcludedFilesize[(int)RangeType];
        }

        public void set_IsExcludedFilesize(ExcludeFilesize RangeType, bool pVal)
        {
            S.ExcludedFilesize[(int)RangeType] = pVal;
        }

        public ulong get_ExcludedFilesize(ExcludeFilesize RangeType)
        {
            return S.FilesizeBounds[(int)RangeType];
        }

        public void set_ExcludedFilesize(ExcludeFilesize RangeType, ulong pVal)
        {
            S.FilesizeBounds[(int)RangeType] = pVal;
        }

        public int MaximumCPULoad
        {
            get { return S.MaximumCPULoad; }
            set { S.MaximumCPULoad = value; }
        }

        public int HardDiskSleepMs
        {
            get { return S.HardDiskSleepMs; }
            set { S.HardDiskSleepMs = value; }
        }

        public DDServeLib.ThreadPriority WorkerThreadPriority
        {
            get { return S.Priority; }
            set { S.Priority = value; }
        }

        /// <summary>
        /// Forgets hidden groups, chosen originals and totals, and walks again.
        /// </summary>
        public void ResetAllDupeHistory()
        {
            lock (Lock)
            {
                S.Ignored.Clear();
                S.Originals.Clear();
                S.ReclaimedFiles = 0;
                S.ReclaimedBytes = 0;
                _Found.Clear();
                _Engine.FlushSettings();
            }
            _Wake.Set();
        }

        /// <summary>
        /// Ids of the groups not ignored with a file whose full path holds the text, case ignored.
        /// </summary>
        public long OpenSearchByName(SearchDupeBy SearchBy, string SearchString)
        {
            string text = Native(SearchString);
            lock (Lock)
            {
                return Open(Groups().Where(g => !S.Ignored.Contains(g.Key)
                    && g.Any(f => f.Path.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)).Select(g => (object)g.Key).ToList());
            }
        }

        public void GetNextSearchedDupeId(long Handle, out string DupeID)
        {
            DupeID = (string)Next(Handle) ?? "";
        }

        public void CloseSearchbyName(long Handle)
        {
            Close(Handle);
        }

        public long OpenSearchByDupeId(string DupeID)
        {
            return OpenGroup(DupeID);
        }

        public void GetNextDupeByDupeId(long Handle, DupeObject DupeObject)
        {
            NextInGroup(Handle, DupeObject);
        }

        public void CloseSearchByDupeId(long Handle)
        {
            Close(Handle);
        }

        /// <summary>
        /// "" gives the watched folders; a folder gives its subfolders that hold known files. Each
        /// name ends with one separator.
        /// </summary>
        public long OpenSearchByFolder(string Foldername)
        {
            char sep = Path.DirectorySeparatorChar;
            lock (Lock)
            {
                if (Foldername.Length == 0)
                {
                    return Open(S.WatchedFolders.Select(w => (object)(w + sep)).ToList());
                }
                string parent = Folder(Foldername) + sep;
                return Open(_Files.Keys.Where(p => p.StartsWith(parent) && p.IndexOf(sep, parent.Length) > 0)
                    .Select(p => p.Substring(0, p.IndexOf(sep, parent.Length) + 1)).Distinct().OrderBy(p => p).Cast<object>().ToList());
            }
        }

        public string GetNextFolder(long Handle)
        {
            return (string)Next(Handle) ?? "";
        }

        public void CloseSearchByFolder(long Handle)
        {
            Close(Handle);
        }

        /// <summary>
        /// The known files directly in the folder, each with its content's group id and size.
        /// </summary>
        public long OpenSearchFilebyFolder(string Foldername)
        {
            string folder = Folder(Foldername);
            lock (Lock)
            {
                return Open(_Files.Values.Where(f => Path.GetDirectoryName(f.Path) == folder).OrderBy(f => f.Path).Cast<object>().ToList());
            }
        }

        public void GetNextFile(long Handle, DupeObject DupeObject)
        {
            Fill(DupeObject, (Entry)Next(Handle), false);
        }

        public void CloseSearchFileByFolder(long Handle)
        {
            Close(Handle);
        }
    }
}
