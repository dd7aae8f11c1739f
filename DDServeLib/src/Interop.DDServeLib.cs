/*
 * Declares managed wrappers for a COM type library. The enums carry integer values that cross the
 * COM boundary. The two COM-imported classes have no managed method bodies, so the runtime
 * forwards every call to the native object named by the class GUID. JobClass covers watched
 * folders, exclusion rules, throttling settings, counters and a set of search cursors. Each cursor
 * is opened by an Open method that returns a long handle, advanced by a GetNext method that takes
 * that handle, and ended by a Close method that takes it. UserClass exposes account properties and
 * one validation call.
 */
namespace DDServeLib {
    using System.Runtime.InteropServices;
    using System;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The GUID identifies this enum in the type library. Its members are plain integers shared
    /// with native code, so renumbering a member silently changes its meaning on the other side of
    /// the boundary.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1523E650-A146-4695-A52C-C85A3DAA29E5")]
    public enum JobStatus {
        
        JS_None = 0,
        
        JS_Updating_Database = 1,
        
        JS_Monitoring = 2,
        
        JS_Error = 3,
        
        JS_Matching_Duplicates = 4,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("C6D2D971-1A8A-4D1C-A2A7-16A22EAE6C3B")]
    public enum SearchDupeBy {
        
        ESDB_None = 0,
        
        ESDB_FolderName = 1,
        
        ESDB_FileName = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("6020F2A0-4C45-48DB-9C72-50B505FC31F0")]
    public enum ThreadPriority {
        
        TP_Lowest = 0,
        
        TP_Below_Normal = 1,
        
        TP_Normal = 2,
        
        TP_Above_Normal = 3,
    }
    
    /// <summary>
    /// The numeric values here are what crosses to native code, so 3 and 4 must stay paired with
    /// their meanings if members are added or reordered.
    /// </summary>
    public enum _DupeAction {
        
        DA_None = 0,
        
        DA_Ignore = 1,
        
        DA_Delete = 2,
        
        DA_LinkToParent = 3,
        
        DA_SetOriginalDupe = 4,
    }
    
    /// <summary>
    /// Zero is a distinct None member, separate from both success and failure.
    /// </summary>
    public enum _DupeActionResult {
        
        DAR_None = 0,
        
        DAR_Success = 1,
        
        DAR_Failure = 2,
    }
    
    /// <summary>
    /// The values are sequential, not powers of two, so they cannot be combined as flags. For
    /// example, EA_Hidden | EA_ReadOnly is 1 | 2 = 3, which is EA_System rather than a combination.
    /// </summary>
    public enum _ExcludeAttributes {
        
        EA_None = 0,
        
        EA_Hidden = 1,
        
        EA_ReadOnly = 2,
        
        EA_System = 3,
        
        EA_Archive = 4,
    }
    
    /// <summary>
    /// Min and Max name the two bounds of a size range, and None is zero.
    /// </summary>
    public enum _ExcludeFilesize {
        
        EFS_None = 0,
        
        EFS_Min = 1,
        
        EFS_Max = 2,
    }
    
    /// <summary>
    /// _JobStatus, _SearchDupeBy and _ThreadPriority repeat the names and values of the GUID-tagged
    /// enums above but are separate types. Converting between the two forms needs an explicit cast.
    /// </summary>
    public enum _JobStatus {
        
        JS_None = 0,
        
        JS_Updating_Database = 1,
        
        JS_Monitoring = 2,
        
        JS_Error = 3,
        
        JS_Matching_Duplicates = 4,
    }
    
    public enum _SearchDupeBy {
        
        ESDB_None = 0,
        
        ESDB_FolderName = 1,
        
        ESDB_FileName = 2,
    }
    
    public enum _ThreadPriority {
        
        TP_Lowest = 0,
        
        TP_Below_Normal = 1,
        
        TP_Normal = 2,
        
        TP_Above_Normal = 3,
    }
    
    /// <summary>
    /// ComImport means the class has no managed implementation: constructing it activates the COM
    /// object whose CLSID is the GUID below. TypeLibType value 2 is the FCanCreate flag, and
    /// ClassInterfaceType 0 is None. The ComSourceInterfaces string holds each event interface name
    /// null-terminated, with an extra null ending the list. That string is how the runtime wires
    /// _IJobEvents_Event handlers to the native object's events.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("BFF784B7-39D6-4516-8926-E2183B32D3A3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((System.Runtime.InteropServices.ClassInterfaceType)(0)))]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("DDServeLib._IJobEvents\0\0")]
    public class JobClass : IJob, Job, _IJobEvents_Event {
        
        /// <summary>
        /// InternalCall on an extern member lets the runtime supply the body, which forwards to the
        /// native object. A failing HRESULT surfaces as a managed exception, the same as for every
        /// member in this file. The DispId identifies the member for late-bound IDispatch callers,
        /// so changing it breaks them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddWatchedFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Folder);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveWatchedFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Folder);
        
        /// <summary>
        /// The argument goes in as a BSTR, and the returned BSTR becomes a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetExistingWatchedFolderFor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string NewFolder);
        
        /// <summary>
        /// The count is unsigned and so is the index taken by get_WatchedFolderAtIndex. Keeping the
        /// loop variable as uint avoids casts when enumerating the folders.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern uint WatchedFolderCount {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This is a parameterized property in the type library. C# cannot declare a named property
        /// that takes an argument, so it appears as an accessor-named method marked SpecialName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_WatchedFolderAtIndex([System.Runtime.InteropServices.InAttribute()] uint Index);
        
        /// <summary>
        /// This is a read/write property. Both accessors forward to the native object and have no
        /// managed state behind them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern bool UserPaused {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Returns the GUID-tagged JobStatus, so comparisons must use JobStatus members rather than
        /// _JobStatus.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern JobStatus Status {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int DaysRemaining {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern string LastFile {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The value arrives through the COM automation date format and is converted to DateTime by
        /// the interop layer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern System.DateTime LastDate {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// TotalFiles and TotalBytes are ulong, but TotalDupes, ReclaimedFiles and ReclaimedBytes
        /// are long. C# will not compile arithmetic that mixes ulong and long without a cast, so
        /// ratios across these counters need explicit conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern ulong TotalFiles {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern ulong TotalBytes {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern long TotalDupes {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This starts a cursor over root dupes and returns the long handle that GetNextRootDupe
        /// and CloseSearchForRootDupe take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern long OpenSearchForRootDupe();
        
        /// <summary>
        /// The caller supplies the DupeObject. The parameter is neither ref nor out, so the wrapper
        /// cannot replace it, and results reach the caller only through that object's own state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextRootDupe([System.Runtime.InteropServices.InAttribute()] long Handle, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] DupeObject RootDupe);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseSearchForRootDupe([System.Runtime.InteropServices.InAttribute()] long Handle);
        
        /// <summary>
        /// The search key is a DupeObject rather than an id string, so an object already filled by
        /// another cursor can be passed in directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern long OpenSearchForDependentDupe([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] DupeObject PrimaryDupe);
        
        /// <summary>
        /// Same contract as GetNextRootDupe: the handle comes from OpenSearchForDependentDupe, and
        /// the caller-supplied object carries the result back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextDependentDupe([System.Runtime.InteropServices.InAttribute()] long Handle, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] DupeObject DependentDupe);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseSearchForDependentDupe([System.Runtime.InteropServices.InAttribute()] long Handle);
        
        /// <summary>
        /// ComAliasName records the type-library alias that the parameter and return types came
        /// from. All four arguments are input-only, and the outcome is reported only through the
        /// returned value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("DDServeLib.DupeActionResult")]
        public virtual extern DupeActionResult RunDupeAction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string DupeID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string TargetFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string ParentDupeFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DDServeLib.DupeAction")] DupeAction Action);
        
        /// <summary>
        /// The exclusion entry crosses the boundary as a BSTR. Nothing managed validates its format
        /// before it reaches native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddExcludeType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Exclude);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveExcludeType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Exclude);
        
        /// <summary>
        /// Unlike WatchedFolderCount, this count is a signed int, and its indexer
        /// get_ExcludeTypeAtIndex also takes an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern int ExcludeTypeCount {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ExcludeTypeAtIndex([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern long ReclaimedFiles {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern long ReclaimedBytes {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern bool IsNewDupeAvailable {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Fills the caller's DupeObject directly from a dupe id, with no cursor to open or close.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetRootDupeFromId([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string DupeID, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] DupeObject RootDupe);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void IgnoreAllResolvedRootDupes();
        
        /// <summary>
        /// The getter and setter share DispId 31, which is how COM pairs them as one indexed
        /// property. The index comes first and, in the setter, the new value pVal comes last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern bool get_IsExcludedAttributes([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DDServeLib.ExcludeAttributes")] ExcludeAttributes Attrib);
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_IsExcludedAttributes([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DDServeLib.ExcludeAttributes")] ExcludeAttributes Attrib, [System.Runtime.InteropServices.InAttribute()] bool pVal);
        
        /// <summary>
        /// This follows the same indexed-property pattern under DispId 32. Here the index selects
        /// which size bound the flag applies to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern bool get_IsExcludedFilesize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DDServeLib.ExcludeFilesize")] ExcludeFilesize RangeType);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_IsExcludedFilesize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DDServeLib.ExcludeFilesize")] ExcludeFilesize RangeType, [System.Runtime.InteropServices.InAttribute()] bool pVal);
        
        /// <summary>
        /// DispId 33 pairs this getter with set_ExcludedFilesize. The size value is a ulong, stored
        /// separately for each range type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern ulong get_ExcludedFilesize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DDServeLib.ExcludeFilesize")] ExcludeFilesize RangeType);
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_ExcludedFilesize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DDServeLib.ExcludeFilesize")] ExcludeFilesize RangeType, [System.Runtime.InteropServices.InAttribute()] ulong pVal);
        
        /// <summary>
        /// Nothing on the managed side checks the value. Whatever int is assigned goes straight to
        /// the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern int MaximumCPULoad {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is also unchecked in managed code. The unit is milliseconds only by the member's
        /// name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern int HardDiskSleepMs {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Uses the GUID-tagged ThreadPriority, so a _ThreadPriority value must be cast before
        /// assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern ThreadPriority WorkerThreadPriority {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Takes and returns nothing, so its effect is visible only through later reads of the
        /// job's properties and cursors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ResetAllDupeHistory();
        
        /// <summary>
        /// This opens a name-based cursor. Its handle goes to GetNextSearchedDupeId and
        /// CloseSearchbyName, not to the DupeObject-filling GetNext methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern long OpenSearchByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DDServeLib.SearchDupeBy")] SearchDupeBy SearchBy, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string SearchString);
        
        /// <summary>
        /// Unlike the other GetNext methods, this returns only a dupe id through an out BSTR. That
        /// id can then be passed to GetRootDupeFromId or OpenSearchByDupeId to get the full object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextSearchedDupeId([System.Runtime.InteropServices.InAttribute()] long Handle, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] out string DupeID);
        
        /// <summary>
        /// The lowercase b is part of the member name, and C# is case-sensitive, so callers must
        /// match it exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseSearchbyName([System.Runtime.InteropServices.InAttribute()] long Handle);
        
        /// <summary>
        /// This opens a cursor keyed by a dupe id string, whose handle is advanced by
        /// GetNextDupeByDupeId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern long OpenSearchByDupeId([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string DupeID);
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextDupeByDupeId([System.Runtime.InteropServices.InAttribute()] long Handle, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] DupeObject DupeObject);
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseSearchByDupeId([System.Runtime.InteropServices.InAttribute()] long Handle);
        
        /// <summary>
        /// This folder cursor yields plain strings through GetNextFolder's return value instead of
        /// filling a DupeObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern long OpenSearchByFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Foldername);
        
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextFolder([System.Runtime.InteropServices.InAttribute()] long Handle);
        
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseSearchByFolder([System.Runtime.InteropServices.InAttribute()] long Handle);
        
        /// <summary>
        /// This one yields files as filled DupeObjects through GetNextFile. Note the casing:
        /// OpenSearchFilebyFolder pairs with CloseSearchFileByFolder, and each name must be spelled
        /// as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern long OpenSearchFilebyFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Foldername);
        
        /// <summary>
        /// Same caller-supplied-object contract as the other GetNext methods, using the handle from
        /// OpenSearchFilebyFolder.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetNextFile([System.Runtime.InteropServices.InAttribute()] long Handle, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] DupeObject DupeObject);
        
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseSearchFileByFolder([System.Runtime.InteropServices.InAttribute()] long Handle);
    }
    
    /// <summary>
    /// Activation works as it does for JobClass, with its own CLSID and its own event interface
    /// connected through ComSourceInterfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("3BEE7AC3-8873-4246-92F4-1C70C56F4634")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((System.Runtime.InteropServices.ClassInterfaceType)(0)))]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("DDServeLib._IUserEvents\0\0")]
    public class UserClass : IUser, User, _IUserEvents_Event {
        
        /// <summary>
        /// This property is read-only: only a getter is declared, and its BSTR is converted to a
        /// managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern string Name {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// IsTrial and IsExpired are read-only flags that are marshaled as COM automation booleans.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool IsTrial {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern bool IsExpired {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This property is read/write. The setter's param attribute makes the assigned string
        /// travel as a BSTR, matching the getter's return marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern string Email {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This has the same read/write BSTR shape as Email, with separate getter and setter
        /// marshaling attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern string OrderId {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. A native failure is reported only as an
        /// exception raised from its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateUser();
    }
}
