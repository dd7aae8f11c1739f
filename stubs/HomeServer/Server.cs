// Stand-in for the home server's SDK interop and its storage manager (QSM): the shares are the
// subfolders of the folder that HOMESERVER_SHARES names, and no storage event is ever raised.
using System;
using System.IO;
using System.Linq;

namespace Microsoft.HomeServer.SDK.Interop.v1
{
    public interface IShareInfo
    {
        string Name { get; }
        string Path { get; }
    }

    public interface IWHSInfo2
    {
        Array GetShareInfo();
    }

    public class WHSInfo : IWHSInfo2
    {
        private class ShareInfo : IShareInfo
        {
            public string Name { get; set; }
            public string Path { get; set; }
        }

        /// <summary>
        /// One share per subfolder of HOMESERVER_SHARES; none when it is unset or missing.
        /// </summary>
        public Array GetShareInfo()
        {
            string root = Environment.GetEnvironmentVariable("HOMESERVER_SHARES");
            if (string.IsNullOrEmpty(root) || !Directory.Exists(root))
            {
                return new IShareInfo[0];
            }
            return Directory.GetDirectories(root).OrderBy(d => d)
                .Select(d => (IShareInfo)new ShareInfo { Name = System.IO.Path.GetFileName(d), Path = d }).ToArray();
        }
    }

    public class WHSInfoClass : WHSInfo
    {
    }
}

namespace qsmif
{
    public enum QSM_DISK_EVENT { }
    public enum QSM_FOLDER_EVENT { }
    public enum QSM_GLOBAL_EVENT { }
    public enum QSM_SHARE_EVENT { }
    public enum QSM_VOLUME_EVENT { }

    public interface IQSMAsync
    {
    }

    public interface IQSMAdviseSink
    {
        int AllowOperation(IQSMAsync pAsync);
        void OnCancelOperation(IQSMAsync pAsync);
        void OnDiskEvent(Guid gDisk, QSM_DISK_EVENT eWhat);
        void OnFolderEvent(Guid gFolder, QSM_FOLDER_EVENT eWhat);
        void OnGlobalEvent(Guid gQSM, QSM_GLOBAL_EVENT eWhat);
        void OnOperationFinished(IQSMAsync pAsync);
        void OnOperationProgress(IQSMAsync pAsync);
        void OnOperationStarted(IQSMAsync pAsync);
        void OnPrepOperation(IQSMAsync pAsync);
        void OnShareEvent(Guid gShare, QSM_SHARE_EVENT eWhat);
        void OnVolumeEvent(Guid gVol, QSM_VOLUME_EVENT eWhat);
    }

    /// <summary>
    /// Keeps the advised sinks and their levels; with no storage manager here nothing calls them.
    /// </summary>
    public class QSM
    {
        private readonly System.Collections.Generic.List<IQSMAdviseSink> _Sinks = new System.Collections.Generic.List<IQSMAdviseSink>();
        private readonly System.Collections.Generic.Dictionary<uint, uint> _Levels = new System.Collections.Generic.Dictionary<uint, uint>();

        public uint Advise(IQSMAdviseSink sink)
        {
            _Sinks.Add(sink);
            return (uint)_Sinks.Count;
        }

        public void SetAdviseLevel(uint cookie, uint level)
        {
            _Levels[cookie] = level;
        }
    }
}
