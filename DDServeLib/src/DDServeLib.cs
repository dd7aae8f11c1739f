/*
 * Declares the managed view of a COM type library for a duplicate-file service. Interfaces carry
 * DispIds and BSTR or interface marshaling, so calls on DDEngineClass and the coclass interfaces
 * go through the runtime's COM interop to the registered component. The engine hands out User and
 * Job objects. A Job is queried through search handles (open, then next, then close), and each
 * step fills a caller-supplied DupeObject, which is a plain managed DupeObjectClass. Each of the
 * three event interfaces has a sink helper and an event provider that finds a connection point on
 * a container.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DDServeLib
{
    /// <summary>
    /// Sink object for the job event interface. ClassInterfaceType.None stops the runtime from
    /// generating a class interface, so COM sees only _IJobEvents, and FHidden keeps the type out
    /// of type-library browsers. Since _IJobEvents declares no members, an instance offers no
    /// methods for a source to call.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IJobEvents_SinkHelper : _IJobEvents
    {
        /// <summary>
        /// Connection cookie slot, public so code outside the class can read and set it. It holds
        /// zero until something assigns it; nothing in this class changes it after construction.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Internal constructor, so only code in this assembly can create sinks even though the
        /// type itself is public.
        /// </summary>
        internal _IJobEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class _IJobEvents_EventProvider : _IJobEvents_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor; this is the object Init asks for the event connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Created empty by Init and null until then. It is an untyped list, so its elements come
        /// back as object and need a cast.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Result of FindConnectionPoint, cached by Init and null until Init runs.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for one event interface and prepares the sink list. It
        /// reads m_ConnectionPointContainer, so it can only work after the constructor has run.
        /// Until it runs, m_ConnectionPoint and m_aEventSinkHelpers stay null and any use of them
        /// throws NullReferenceException.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            // Interface id built from sixteen raw bytes in the byte-array order of the Guid
            // constructor, which reads the first three groups little-endian. Reordering the bytes
            // changes which connection point is requested, and an array that is not exactly
            // sixteen bytes long throws ArgumentException.
            Guid g = new Guid(new byte[] { 193, 37, 248, 3, 153, 23, 33, 74, 176, 88, 36, 251, 137, 206, 13, 203 });
            // The id is passed by ref because the COM signature takes it by reference. A failing
            // HRESULT from the container surfaces as an exception, which leaves both fields below
            // unset.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out ConnectionPoint);
            // An identity cast on the local's own declared type, so it cannot fail.
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ConnectionPoint;
            // The list is recreated here, so a second call to Init drops any entries held before.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Accepts the runtime callable wrapper of a COM object as a plain object. It does no
        /// connection-point work itself; that waits for Init.
        /// </summary>
        public _IJobEvents_EventProvider(Object RCWConnectionPointContainer)
        {
            // The cast queries the wrapped object for IConnectionPointContainer and throws
            // InvalidCastException if the object lacks it. A null argument passes the cast and is
            // stored as null, so the failure would only show up later in Init.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWConnectionPointContainer;
        }
        /// <summary>
        /// Finds Finalize by reflection as a non-public instance method and invokes it directly. It
        /// then calls GC.SuppressFinalize so the collector does not run the finalizer a second
        /// time. Any exception thrown inside Finalize comes back wrapped in
        /// TargetInvocationException.
        /// </summary>
        public void Dispose() { GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null); GC.SuppressFinalize(this); }
    }
    /// <summary>
    /// Same shape as the job sink helper, but implements the user event interface _IUserEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IUserEvents_SinkHelper : _IUserEvents
    {
        /// <summary>
        /// Cookie slot starting at zero, as in the job sink helper.
        /// </summary>
        public int m_dwCookie;
        internal _IUserEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class _IUserEvents_EventProvider : _IUserEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Same steps as the job provider's Init, but the sixteen-byte id selects the user event
        /// connection point. m_ConnectionPoint and m_aEventSinkHelpers stay null until it runs.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            Guid g = new Guid(new byte[] { 172, 189, 30, 217, 94, 93, 78, 77, 176, 31, 110, 188, 227, 205, 113, 48 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out ConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Stores the container after an interface cast that throws InvalidCastException if the
        /// object lacks IConnectionPointContainer.
        /// </summary>
        public _IUserEvents_EventProvider(Object RCWConnectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWConnectionPointContainer;
        }
        /// <summary>
        /// Same reflective Finalize call followed by GC.SuppressFinalize as the job provider's
        /// Dispose.
        /// </summary>
        public void Dispose() { GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null); GC.SuppressFinalize(this); }
    }
    /// <summary>
    /// Same shape as the other sink helpers, but implements the engine event interface
    /// _IDDEngineEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDDEngineEvents_SinkHelper : _IDDEngineEvents
    {
        /// <summary>
        /// Cookie slot starting at zero, as in the other sink helpers.
        /// </summary>
        public int m_dwCookie;
        internal _IDDEngineEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class _IDDEngineEvents_EventProvider : _IDDEngineEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Same steps as the other providers' Init, but the id selects the engine event connection
        /// point. Both cached fields stay null until this runs.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            Guid g = new Guid(new byte[] { 7, 224, 206, 212, 255, 32, 119, 76, 159, 5, 179, 189, 114, 68, 187, 138 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out ConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Keeps only the cast container; Init must run before the connection point exists.
        /// </summary>
        public _IDDEngineEvents_EventProvider(Object RCWConnectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWConnectionPointContainer;
        }
        /// <summary>
        /// Same reflective Finalize call and GC.SuppressFinalize as the other providers.
        /// </summary>
        public void Dispose() { GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null); GC.SuppressFinalize(this); }
    }
    /// <summary>
    /// COM class imported by CLSID: constructing it asks the runtime to activate the registered
    /// component with this Guid and wrap it. Every member is extern with InternalCall, so calls go
    /// through the wrapper rather than through any managed body. ComSourceInterfaces takes a
    /// null-separated list, which is why the name ends in a double null.
    /// </summary>
    [ComImport()]
    [Guid("E2030EB4-C573-479C-B46B-813EA0422F50")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DDServeLib._IDDEngineEvents\0\0")]
    public class DDEngineClass : IDDEngine, DDEngine, _IDDEngineEvents_Event
    {
        /// <summary>
        /// The DispIds here match IDDEngine one for one, which late-bound callers depend on when
        /// they dispatch by id.
        /// </summary>
        [DispId(1)]
        virtual public extern string ApplicationName
        {
            // The value arrives as a BSTR, which the marshaler turns into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(2)]
        virtual public extern string ApplicationVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-write flag; get and set are separate calls through the wrapper.
        /// </summary>
        [DispId(3)]
        virtual public extern bool Diagnostics
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// TargetFolder crosses as an input-only BSTR; [In] means changes made on the other side do
        /// not come back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        virtual public extern void CopyDiagnosticLogs([In][MarshalAs(UnmanagedType.BStr)] string TargetFolder);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        virtual public extern void FlushSettings();
        /// <summary>
        /// Returns void: both strings go over as BSTRs and come back through ref, so values written
        /// by the component replace the caller's. Callers must pass variables, not literals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        virtual public extern void IsNewVersionAvailable([MarshalAs(UnmanagedType.BStr)] ref string Ver, [MarshalAs(UnmanagedType.BStr)] ref string Http);
        /// <summary>
        /// Marshaled as an interface pointer and handed back as the User coclass interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        virtual public extern User GetUser();
        /// <summary>
        /// The name goes in as a BSTR and the new job comes back as a Job interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        virtual public extern Job CreateJob([In][MarshalAs(UnmanagedType.BStr)] string JobName);
        /// <summary>
        /// Index is a plain 32-bit value. The engine declares no job count, so the valid range is
        /// not visible here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        virtual public extern Job GetJobAtIndex([In] int Index);
        /// <summary>
        /// The Job goes in as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        virtual public extern void RemoveJob([MarshalAs(UnmanagedType.Interface)] Job Job);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        virtual public extern void SyncStartup();
    }
    // DupeAction
    [Guid("0ACDF1F9-F1D6-415E-AF1C-FD0E2B1418AD")]
    public enum DupeAction
    {
        /// <summary>
        /// Zero, so DA_None is what an unassigned DupeAction holds.
        /// </summary>
        DA_None = 0,
        DA_Ignore = 1,
        DA_Delete = 2,
        DA_LinkToParent = 3,
        DA_SetOriginalDupe = 4,
    }

    // DupeActionResult
    [Guid("7AB13003-514A-46A4-90E4-83E05AA8FA79")]
    public enum DupeActionResult
    {
        /// <summary>
        /// Returned by IJob.RunDupeAction. Zero, DAR_None, is also the value of an unassigned
        /// variable.
        /// </summary>
        DAR_None = 0,
        DAR_Success = 1,
        DAR_Failure = 2,
    }

    // DupeObject
    /// <summary>
    /// A plain managed class rather than a COM import: it only holds the values, the caller makes
    /// it with new and the service fills it in (a DateTime cannot cross Mono's COM marshaling).
    /// </summary>
    [Guid("8DE0B200-0EAB-4849-9E99-84232F8618A8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DupeObjectClass : IDupeObject, DupeObject
    {
        /// <summary>
        /// Auto-properties implementing IDupeObject. They carry no DispIds of their own; the
        /// interface members declare them.
        /// </summary>
        virtual public string Filename { get; set; }
        virtual public string DupeID { get; set; }
        /// <summary>
        /// Unsigned 64-bit, so it cannot hold a negative size.
        /// </summary>
        virtual public ulong Size { get; set; }
        /// <summary>
        /// Holds DateTime.MinValue until assigned.
        /// </summary>
        virtual public DateTime Date { get; set; }
        virtual public bool IsValid { get; set; }
        virtual public bool RootDupe { get; set; }
        virtual public bool HardLinked { get; set; }
        /// <summary>
        /// DispId 6 matches IDupeObject.Build. Build sets only Filename and DupeID. Size, Date and
        /// the three flags keep their values, which on a new object are zero, DateTime.MinValue and
        /// false.
        /// </summary>
        [DispId(6)]
        virtual public void Build([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In][MarshalAs(UnmanagedType.BStr)] string DupeID)
        {
            // this. is needed because the parameters shadow the properties of the same name;
            // without it each assignment would write a parameter to itself.
            this.Filename = Filename;
            this.DupeID = DupeID;
        }
    }

    // ExcludeAttributes
    [Guid("B7C6307B-A351-44A2-8771-6E368425D0E9")]
    public enum ExcludeAttributes
    {
        /// <summary>
        /// Values run 0 to 4 in sequence rather than as bit flags, so they cannot be combined:
        /// EA_Hidden | EA_ReadOnly equals EA_System (1 | 2 = 3). Each value is passed on its own to
        /// IJob.get_IsExcludedAttributes and set_IsExcludedAttributes.
        /// </summary>
        EA_None = 0,
        EA_Hidden = 1,
        EA_ReadOnly = 2,
        EA_System = 3,
        EA_Archive = 4,
    }

    // ExcludeFilesize
    [Guid("1EAF08A3-E118-42CA-8E30-65F305355524")]
    public enum ExcludeFilesize
    {
        /// <summary>
        /// EFS_Min or EFS_Max picks which bound the IsExcludedFilesize and ExcludedFilesize pairs
        /// on IJob read or write.
        /// </summary>
        EFS_None = 0,
        EFS_Min = 1,
        EFS_Max = 2,
    }

    /// <summary>
    /// Dual interface: FDual and FDispatchable let callers reach members through the vtable or
    /// through IDispatch by DispId. FNonExtensible means no members beyond these are expected at
    /// run time.
    /// </summary>
    [ComImport()]
    [Guid("94FB4830-39AF-4D4D-9738-17703B4550B0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDDEngine
    {
        /// <summary>
        /// Same members and DispIds as DDEngineClass, which implements this interface.
        /// </summary>
        [DispId(1)]
        string ApplicationName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(2)]
        string ApplicationVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(3)]
        bool Diagnostics
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void CopyDiagnosticLogs([In][MarshalAs(UnmanagedType.BStr)] string TargetFolder);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void FlushSettings();
        /// <summary>
        /// The result comes back through the two ref BSTRs rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void IsNewVersionAvailable([MarshalAs(UnmanagedType.BStr)] ref string Ver, [MarshalAs(UnmanagedType.BStr)] ref string Http);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        User GetUser();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Job CreateJob([In][MarshalAs(UnmanagedType.BStr)] string JobName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Job GetJobAtIndex([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void RemoveJob([MarshalAs(UnmanagedType.Interface)] Job Job);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void SyncStartup();
    }

    /// <summary>
    /// Lists the properties DupeObjectClass carries. DispId 6 belongs to Build, so RootDupe and
    /// HardLinked follow at 7 and 8.
    /// </summary>
    [ComImport()]
    [Guid("235C4DE7-BD83-4F06-8B5C-29F3E48E925E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDupeObject
    {
        [DispId(1)]
        string Filename { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        string DupeID { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)]
        ulong Size { get; set; }
        [DispId(4)]
        DateTime Date { get; set; }
        [DispId(5)]
        bool IsValid { get; set; }
        [DispId(7)]
        bool RootDupe { get; set; }
        [DispId(8)]
        bool HardLinked { get; set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Build([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In][MarshalAs(UnmanagedType.BStr)] string DupeID);
    }

    /// <summary>
    /// Dual interface of a job, covering folder lists, status counters, exclusions and several
    /// search families, each search driven through a handle.
    /// </summary>
    [ComImport()]
    [Guid("6F637ACB-7218-4A7D-B4BF-87E547CD4F2D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IJob
    {
        /// <summary>
        /// Folders go in as input-only BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void AddWatchedFolder([In][MarshalAs(UnmanagedType.BStr)] string Folder);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void RemoveWatchedFolder([In][MarshalAs(UnmanagedType.BStr)] string Folder);
        /// <summary>
        /// Takes a candidate folder and returns a string; the matching rule lies in the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExistingWatchedFolderFor([In][MarshalAs(UnmanagedType.BStr)] string NewFolder);
        /// <summary>
        /// Unsigned count, paired with get_WatchedFolderAtIndex, which also takes a uint index.
        /// </summary>
        [DispId(4)]
        uint WatchedFolderCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// SpecialName with the get_ prefix makes this the getter of an indexed property at DispId
        /// 5. C# callers invoke it as a method with the index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_WatchedFolderAtIndex([In] uint Index);
        [DispId(6)]
        bool UserPaused
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(7)]
        JobStatus Status
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(8)]
        int DaysRemaining
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(9)]
        string LastFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(10)]
        DateTime LastDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(11)]
        ulong TotalFiles
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(12)]
        ulong TotalBytes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Signed 64-bit, unlike TotalFiles and TotalBytes, which are unsigned.
        /// </summary>
        [DispId(13)]
        long TotalDupes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Starts a root-dupe search and returns a 64-bit handle. The handle is passed to
        /// GetNextRootDupe for each result and then to CloseSearchForRootDupe. Each search family
        /// in this interface follows the same Open, GetNext, Close order with its own handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        long OpenSearchForRootDupe();
        /// <summary>
        /// Writes into a DupeObject the caller creates with new instead of returning one. The
        /// object goes over as an interface pointer so the component can fill it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void GetNextRootDupe([In] long Handle, [MarshalAs(UnmanagedType.Interface)] DupeObject RootDupe);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void CloseSearchForRootDupe([In] long Handle);
        /// <summary>
        /// Opens a search for the dupes that depend on PrimaryDupe, which goes in as an interface.
        /// Results come through GetNextDependentDupe using the returned handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        long OpenSearchForDependentDupe([In][MarshalAs(UnmanagedType.Interface)] DupeObject PrimaryDupe);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void GetNextDependentDupe([In] long Handle, [MarshalAs(UnmanagedType.Interface)] DupeObject DependentDupe);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void CloseSearchForDependentDupe([In] long Handle);
        /// <summary>
        /// Applies Action to the dupe named by its id and file paths. ComAliasName keeps the type
        /// library's enum names on the return value and on the Action argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: ComAliasName("DDServeLib.DupeActionResult")]
        DupeActionResult RunDupeAction([In][MarshalAs(UnmanagedType.BStr)] string DupeID, [In][MarshalAs(UnmanagedType.BStr)] string TargetFile, [In][MarshalAs(UnmanagedType.BStr)] string ParentDupeFile, [In][ComAliasName("DDServeLib.DupeAction")] DupeAction Action);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void AddExcludeType([In][MarshalAs(UnmanagedType.BStr)] string Exclude);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void RemoveExcludeType([In][MarshalAs(UnmanagedType.BStr)] string Exclude);
        /// <summary>
        /// Signed count, paired with get_ExcludeTypeAtIndex, whose index is also int.
        /// </summary>
        [DispId(24)]
        int ExcludeTypeCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ExcludeTypeAtIndex([In] int Index);
        /// <summary>
        /// Reclaimed files and bytes are both signed 64-bit counters.
        /// </summary>
        [DispId(26)]
        long ReclaimedFiles
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(27)]
        long ReclaimedBytes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(28)]
        bool IsNewDupeAvailable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Looks up a root dupe by id and writes it into the caller's DupeObject, like
        /// GetNextRootDupe but without a handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        void GetRootDupeFromId([In][MarshalAs(UnmanagedType.BStr)] string DupeID, [MarshalAs(UnmanagedType.Interface)] DupeObject RootDupe);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        void IgnoreAllResolvedRootDupes();
        /// <summary>
        /// get_ and set_ share DispId 31, forming one indexed property keyed by an
        /// ExcludeAttributes value. set_ takes the key first and the new value, pVal, last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(31)]
        bool get_IsExcludedAttributes([In][ComAliasName("DDServeLib.ExcludeAttributes")] ExcludeAttributes Attrib);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(31)]
        void set_IsExcludedAttributes([In][ComAliasName("DDServeLib.ExcludeAttributes")] ExcludeAttributes Attrib, [In] bool pVal);
        /// <summary>
        /// Indexed by ExcludeFilesize; reports whether the chosen bound is switched on, and its
        /// setter shares DispId 32.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(32)]
        bool get_IsExcludedFilesize([In][ComAliasName("DDServeLib.ExcludeFilesize")] ExcludeFilesize RangeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(32)]
        void set_IsExcludedFilesize([In][ComAliasName("DDServeLib.ExcludeFilesize")] ExcludeFilesize RangeType, [In] bool pVal);
        /// <summary>
        /// The chosen bound's size as an unsigned 64-bit value. It shares DispId 33 with its setter
        /// and is indexed like the DispId 32 pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(33)]
        ulong get_ExcludedFilesize([In][ComAliasName("DDServeLib.ExcludeFilesize")] ExcludeFilesize RangeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(33)]
        void set_ExcludedFilesize([In][ComAliasName("DDServeLib.ExcludeFilesize")] ExcludeFilesize RangeType, [In] ulong pVal);
        /// <summary>
        /// Plain int; the interface declares no range for it.
        /// </summary>
        [DispId(34)]
        int MaximumCPULoad
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Plain int read and written through the wrapper; no range is declared here.
        /// </summary>
        [DispId(35)]
        int HardDiskSleepMs
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(36)]
        ThreadPriority WorkerThreadPriority
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        void ResetAllDupeHistory();
        /// <summary>
        /// Opens a search by a SearchDupeBy mode and a string. Each GetNextSearchedDupeId call with
        /// the handle yields a dupe id string, the same type GetRootDupeFromId and
        /// OpenSearchByDupeId accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        long OpenSearchByName([In][ComAliasName("DDServeLib.SearchDupeBy")] SearchDupeBy SearchBy, [In][MarshalAs(UnmanagedType.BStr)] string SearchString);
        /// <summary>
        /// The id comes back through an out BSTR, so the caller needs no initial value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        void GetNextSearchedDupeId([In] long Handle, [MarshalAs(UnmanagedType.BStr)] out string DupeID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        void CloseSearchbyName([In] long Handle);
        /// <summary>
        /// Lists the entries sharing one dupe id; GetNextDupeByDupeId fills the caller's DupeObject
        /// on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        long OpenSearchByDupeId([In][MarshalAs(UnmanagedType.BStr)] string DupeID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        void GetNextDupeByDupeId([In] long Handle, [MarshalAs(UnmanagedType.Interface)] DupeObject DupeObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        void CloseSearchByDupeId([In] long Handle);
        /// <summary>
        /// Folder search: GetNextFolder returns each name as a string instead of filling an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        long OpenSearchByFolder([In][MarshalAs(UnmanagedType.BStr)] string Foldername);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNextFolder([In] long Handle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        void CloseSearchByFolder([In] long Handle);
        /// <summary>
        /// File search within one folder; each GetNextFile call fills a DupeObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        long OpenSearchFilebyFolder([In][MarshalAs(UnmanagedType.BStr)] string Foldername);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        void GetNextFile([In] long Handle, [MarshalAs(UnmanagedType.Interface)] DupeObject DupeObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        void CloseSearchFileByFolder([In] long Handle);
    }

    /// <summary>
    /// Dual interface of the user object that IDDEngine.GetUser returns.
    /// </summary>
    [ComImport()]
    [Guid("B60FE092-4FD2-480B-8CC1-31CAC3B050CB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUser
    {
        [DispId(1)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only flag; no setter is declared.
        /// </summary>
        [DispId(2)]
        bool IsTrial
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(3)]
        bool IsExpired
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The e-mail address and the order id are handed in before ValidateUser checks them.
        /// </summary>
        [DispId(4)]
        string Email
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(5)]
        string OrderId
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Takes no arguments and returns nothing, so a failing HRESULT surfaces as an exception
        /// from the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void ValidateUser();
    }

    /// <summary>
    /// Shares IDDEngine's Guid. With CoClass it lets C# code write new DDEngine(), which the
    /// compiler turns into construction of DDEngineClass.
    /// </summary>
    [ComImport()]
    [Guid("94FB4830-39AF-4D4D-9738-17703B4550B0")]
    [CoClass(typeof(DDEngineClass))]
    public interface DDEngine : IDDEngine, _IDDEngineEvents_Event
    {
    }

    /// <summary>
    /// With CoClass, new Job() constructs JobClass. The interface adds only the event interface on
    /// top of IJob.
    /// </summary>
    [ComImport()]
    [Guid("6F637ACB-7218-4A7D-B4BF-87E547CD4F2D")]
    [CoClass(typeof(JobClass))]
    public interface Job : IJob, _IJobEvents_Event
    {
    }

    /// <summary>
    /// With CoClass, new User() constructs UserClass. The interface adds only the event interface
    /// on top of IUser.
    /// </summary>
    [ComImport()]
    [Guid("B60FE092-4FD2-480B-8CC1-31CAC3B050CB")]
    [CoClass(typeof(UserClass))]
    public interface User : IUser, _IUserEvents_Event
    {
    }

    /// <summary>
    /// new DupeObject() builds the plain managed DupeObjectClass, which gives callers an object to
    /// hand to the search methods.
    /// </summary>
    [ComImport()]
    [Guid("235C4DE7-BD83-4F06-8B5C-29F3E48E925E")]
    [CoClass(typeof(DupeObjectClass))]
    public interface DupeObject : IDupeObject
    {
    }

    /// <summary>
    /// The event interfaces. Nothing raises or subscribes to an event, so they carry no members.
    /// </summary>
    [ComImport()]
    [Guid("03F825C1-1799-4A21-B058-24FB89CE0DCB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IJobEvents
    {
    }

    /// <summary>
    /// Managed-only counterpart of _IJobEvents, hidden from COM. Job and _IJobEvents_EventProvider
    /// both implement it.
    /// </summary>
    [ComVisible(false)]
    public interface _IJobEvents_Event
    {
    }

    /// <summary>
    /// IDispatch-only event interface; _IUserEvents_SinkHelper implements it.
    /// </summary>
    [ComImport()]
    [Guid("D91EBDAC-5D5E-4D4E-B01F-6EBCE3CD7130")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IUserEvents
    {
    }

    /// <summary>
    /// Managed-only counterpart of _IUserEvents, implemented by User and
    /// _IUserEvents_EventProvider.
    /// </summary>
    [ComVisible(false)]
    public interface _IUserEvents_Event
    {
    }

    /// <summary>
    /// IDispatch-only event interface named as the event source of DDEngineClass.
    /// </summary>
    [ComImport()]
    [Guid("D4CEE007-20FF-4C77-9F05-B3BD7244BB8A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDDEngineEvents
    {
    }

    /// <summary>
    /// Managed-only counterpart of _IDDEngineEvents, implemented by DDEngineClass, DDEngine and
    /// _IDDEngineEvents_EventProvider.
    /// </summary>
    [ComVisible(false)]
    public interface _IDDEngineEvents_Event
    {
    }
}
