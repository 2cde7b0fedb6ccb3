/// <summary>
/// Exposes a native web-services and login layer to managed callers through two lazily created
/// singletons, WebServicesManager and WebServicesUIManager. Each one caches a native pointer that
/// it gets from Module1 on first access, then passes that pointer to a Module1 function on most
/// calls; the static Initialize, IsInitialized and Uninitialize methods take no pointer. Opaque
/// fixed-size structs give the native types a size so that pointers to them can be declared, and
/// the enums supply the integer codes that cross into those calls. ModuleUninitializer keeps one
/// process-wide stack of EventHandlers and runs it under a lock when the application domain unloads
/// or the process exits. The two exception types report module-load failures, and the second also
/// carries a nested exception.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct IUnknown
{
    /// <summary>
    /// The field is never read. The Size in StructLayout, not this field, makes the struct 8 bytes,
    /// which is what pointer arithmetic and the layout checks on the NativeCppClass type rely on.
    /// </summary>
    private long _reserved;
}

[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct ICorRuntimeHost
{
    private long _reserved;
}

[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct ICLRRuntimeHost
{
    private long _reserved;
}

/// <summary>
/// Size = 16 with only a 4-byte int field, so the layout attribute reserves the other 12 bytes and
/// sizeof reports 16. Treat the contents as opaque bytes rather than as the int.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[global::System.Runtime.CompilerServices.UnsafeValueType]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct __s_GUID
{
    private int _reserved;
}

[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.CompilerServices.UnsafeValueType]
internal struct _GUID
{
    private int _reserved;
}

/// <summary>
/// Here an 8-byte field sits inside a 16-byte declared size, and the attribute again supplies the
/// difference.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
    private long _reserved;
}

[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeObjectHandle
{
    private long _reserved;
}

namespace Autodesk.WebServicesMgd
{
    /// <summary>
    /// Base exception for failures while the module loads. It is Serializable, so it keeps the
    /// protected serialization constructor that rebuilds an instance from SerializationInfo.
    /// </summary>
    [global::System.Serializable]
    internal class ModuleLoadException : global::System.Exception
    {
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        /// <summary>
        /// The binary formatter calls this when it deserializes. Removing it would make
        /// deserialization of this type fail even though the type is marked Serializable.
        /// </summary>
        protected ModuleLoadException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        public ModuleLoadException(string message, global::System.Exception innerException) : base(message, innerException)
        {
        }
        public ModuleLoadException(string message) : base(message)
        {
        }
    }
}
namespace Autodesk.WebServicesMgd
{
    [global::System.Serializable]
    internal class ModuleLoadExceptionHandlerException : global::Autodesk.WebServicesMgd.ModuleLoadException
    {
        /// <summary>
        /// Placeholders are filled by ToString: {0} is the runtime type, {1} the message, {2} the
        /// primary (inner) exception text and {3} the nested exception text.
        /// </summary>
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

        private global::System.Exception _nestedException;

        protected ModuleLoadExceptionHandlerException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Reads back the "NestedException" entry that GetObjectData writes. The key string
            // must stay identical in both places, or GetValue will not find the entry.
            NestedException = (global::System.Exception)info.GetValue("NestedException", typeof(global::System.Exception));
        }
        public ModuleLoadExceptionHandlerException(string message, global::System.Exception innerException, global::System.Exception nestedException) : base(message, innerException)
        {
            NestedException = nestedException;
        }
        public global::System.Exception NestedException
        {
            get
            {
                return _nestedException;
            }
            set
            {
                _nestedException = value;
            }
        }
        public override string ToString()
        {
            // Null inner or nested exceptions become empty strings, so their section still prints
            // its start and end markers with a blank line between them instead of failing.
            string inner = InnerException != null ? InnerException.ToString() : string.Empty;
            string nested = NestedException != null ? NestedException.ToString() : string.Empty;
            // A null Message is also replaced with an empty string, so the header line becomes
            // "\n<Type>: \n" followed by both marked sections.
            return string.Format(formatString, GetType(), Message ?? string.Empty, inner, nested);
        }
        /// <summary>
        /// The override keeps the SecurityCritical marking so that it matches the base
        /// GetObjectData it overrides.
        /// </summary>
        [global::System.Security.SecurityCritical]
        public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Stored with declared type Exception, which matches the typeof(Exception) that the
            // deserializing constructor passes to GetValue.
            info.AddValue("NestedException", NestedException, typeof(global::System.Exception));
        }
    }
}
namespace Autodesk.WebServicesMgd
{
    internal class ModuleUninitializer : global::System.Collections.Stack
    {
        /// <summary>
        /// Guards the stack so a handler added on one thread cannot interleave with the shutdown
        /// run on another.
        /// </summary>
        private static global::System.Object @lock;
        /// <summary>
        /// Created once by the static constructor. Callers reach the stack only through this field,
        /// because the instance constructor is private.
        /// </summary>
        internal static global::Autodesk.WebServicesMgd.ModuleUninitializer _ModuleUninitializer;
        [global::System.Security.SecuritySafeCritical]
        internal void AddHandler(global::System.EventHandler handler)
        {
            bool lockTaken = false;
            // Marks the try/finally that follows as a constrained execution region, so the runtime
            // prepares the finally block ahead of time and the lock release is not skipped by a
            // late failure.
            global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                global::System.Threading.Monitor.Enter(@lock, ref lockTaken);
                // Precompiles the delegate now, at registration, so calling it during shutdown
                // does not depend on compiling code at that point.
                global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(@lock);
                }
            }
        }
        [global::System.Security.SecurityCritical]
        static ModuleUninitializer()
        {
            @lock = new global::System.Object();
            _ModuleUninitializer = new global::Autodesk.WebServicesMgd.ModuleUninitializer();
        }
        [global::System.Security.SecuritySafeCritical]
        private ModuleUninitializer()
        {
            // One delegate is subscribed to both DomainUnload and ProcessExit, and both events
            // route into the same stack walk.
            global::System.EventHandler handler = new global::System.EventHandler(SingletonDomainUnload);
            global::System.AppDomain.CurrentDomain.DomainUnload += handler;
            global::System.AppDomain.CurrentDomain.ProcessExit += handler;
        }
        /// <summary>
        /// PrePrepareMethod asks the runtime to prepare this method in advance, because it runs as
        /// the domain or process is going away.
        /// </summary>
        [global::System.Security.SecurityCritical]
        [global::System.Runtime.ConstrainedExecution.PrePrepareMethod]
        private void SingletonDomainUnload(object source, global::System.EventArgs arguments)
        {
            bool lockTaken = false;
            global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                global::System.Threading.Monitor.Enter(@lock, ref lockTaken);
                // Stack enumeration starts at the top. For example, if A is added and then B, B
                // runs first and then A. Items are not popped, so each event that fires walks the
                // full stack again.
                foreach (global::System.EventHandler handler in this)
                {
                    // An exception thrown by a handler ends the loop and skips the remaining
                    // handlers. The finally block still releases the lock.
                    handler(source, arguments);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(@lock);
                }
            }
        }
    }
}
namespace Autodesk.WebServices
{
    [global::System.CLSCompliant(false)]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    public struct WebServicesConfiguration
    {
        private long _reserved;
    }
}
namespace Autodesk.WebServices
{
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    internal struct WebServicesManager
    {
        private long _reserved;
    }
}
namespace Autodesk.WebServicesMgd
{
    /// <summary>
    /// Managed singleton over the native manager. Instance creates it and stores the pointer from
    /// Module1.du; every instance member then forwards m_manager to a Module1 call and returns that
    /// call's result unchanged.
    /// </summary>
    public class WebServicesManager
    {
        /// <summary>
        /// Assigned once inside Instance and never reassigned afterwards.
        /// </summary>
        private unsafe Autodesk.WebServices.WebServicesManager* m_manager;
        private static global::Autodesk.WebServicesMgd.WebServicesManager m_instance = null;
        /// <summary>
        /// Private, so the Instance getter is the only place an object of this class is created.
        /// </summary>
        private WebServicesManager()
        {
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool Initialize()
        {
            return Module1.dx();
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsInitialized()
        {
            return Module1.dw();
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool Uninitialize()
        {
            return Module1.dv();
        }
        /// <summary>
        /// Lazy creation: the first read builds the object and stores the du pointer on the local
        /// before publishing it to m_instance. Later reads return the cached object. No lock is
        /// taken around the null check.
        /// </summary>
        public static unsafe global::Autodesk.WebServicesMgd.WebServicesManager Instance
        {
            get
            {
                if (m_instance == null)
                {
                    global::Autodesk.WebServicesMgd.WebServicesManager instance = new global::Autodesk.WebServicesMgd.WebServicesManager();
                    instance.m_manager = Module1.du();
                    m_instance = instance;
                }
                return m_instance;
            }
        }
        /// <summary>
        /// Passes the caller's configuration pointer through with m_manager. When dt returns false,
        /// it throws SystemException("invalid configuration") and the KeepAlive call is not
        /// reached.
        /// </summary>
        public unsafe void SetConfiguration(Autodesk.WebServices.WebServicesConfiguration* cfg)
        {
            if (!Module1.dt(m_manager, cfg))
            {
                throw new global::System.SystemException("invalid configuration");
            }
            // Keeps this wrapper reachable until the native call above has returned, so it cannot
            // be collected while m_manager is still in use.
            global::System.GC.KeepAlive(this);
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsCacheEnabled(global::Autodesk.WebServicesMgd.CacheType cacheType)
        {
            bool result = Module1.cp(m_manager, (int)cacheType);
            global::System.GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// The CacheType is cast to int before the call, so for example Entitlement passes 16 and
        /// UserInfo passes 1.
        /// </summary>
        public unsafe void EnableCache(global::Autodesk.WebServicesMgd.CacheType cacheType, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool enable)
        {
            Module1.cq(m_manager, (int)cacheType, enable);
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsCacheAvailable(global::Autodesk.WebServicesMgd.CacheType cacheType)
        {
            bool result = Module1.cr(m_manager, (int)cacheType);
            global::System.GC.KeepAlive(this);
            return result;
        }
        public unsafe void InvalidateCache(global::Autodesk.WebServicesMgd.CacheType cacheType)
        {
            Module1.cs(m_manager, (int)cacheType);
        }
        public unsafe bool IsLoggedIn
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = Module1.dj(m_manager);
                global::System.GC.KeepAlive(this);
                return result;
            }
        }
        /// <summary>
        /// Returns the uint from di exactly as received, with no conversion to a date type.
        /// </summary>
        public unsafe uint TokenExpiryDate
        {
            get
            {
                uint result = Module1.di(m_manager);
                global::System.GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe bool IsTokenExpired
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = Module1.dh(m_manager);
                global::System.GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe uint LoginExpiryDate
        {
            get
            {
                uint result = Module1.dg(m_manager);
                global::System.GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe bool IsLoginExpired
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = Module1.df(m_manager);
                global::System.GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe bool IsLoginValid
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = Module1.de(m_manager);
                global::System.GC.KeepAlive(this);
                return result;
            }
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool RefreshToken([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool waitToFinish)
        {
            bool result = Module1.dd(m_manager, waitToFinish);
            global::System.GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// The getter returns co's value directly, and the setter forwards the given Server to cn
        /// along with m_manager.
        /// </summary>
        public unsafe global::Autodesk.WebServices.Server Server
        {
            get
            {
                global::Autodesk.WebServices.Server result = Module1.co(m_manager);
                global::System.GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.cn(m_manager, value);
                global::System.GC.KeepAlive(this);
            }
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool CompleteLogin()
        {
            bool result = Module1.db(m_manager);
            global::System.GC.KeepAlive(this);
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool RestoreLogin()
        {
            bool result = Module1.da(m_manager);
            global::System.GC.KeepAlive(this);
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Logout()
        {
            bool result = Module1.cz(m_manager);
            global::System.GC.KeepAlive(this);
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsProduction()
        {
            // True only when the value from dy equals default(Server), the zero value of that
            // type. Any other value yields false.
            bool result = Module1.dy(m_manager) == default(global::Autodesk.WebServices.Server);
            global::System.GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Read-only view of a flag held behind m_manager. There is no setter here, and no other
        /// member of this class changes it.
        /// </summary>
        public unsafe bool IsLogEnabled
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = Module1.cy(m_manager);
                global::System.GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe bool HasProxyInfo
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = Module1.cx(m_manager);
                global::System.GC.KeepAlive(this);
                return result;
            }
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool ClearProxyInfo()
        {
            bool result = Module1.cw(m_manager);
            global::System.GC.KeepAlive(this);
            return result;
        }
        public unsafe bool IsOAuth2Enabled
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = Module1.cv(m_manager);
                global::System.GC.KeepAlive(this);
                return result;
            }
        }
        public unsafe bool IsSSOEnabledForAllUsers
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = Module1.cu(m_manager);
                global::System.GC.KeepAlive(this);
                return result;
            }
        }
    }
}
namespace Autodesk.WebServicesMgd
{
    /// <summary>
    /// Each value is a distinct power of two (1, 2, 4, 8, 16). The cache methods send these numbers
    /// as ints, so changing a value changes what the native side receives.
    /// </summary>
    public enum CacheType
    {
        UserInfo = 1,
        CloudStorageQuota = 2,
        LoggedInMenu = 4,
        LoggedOutMenu = 8,
        Entitlement = 16,
    }
}
namespace Autodesk.WebServicesMgd
{
    /// <summary>
    /// Explicit, contiguous values from 0 to 20. Each member's number is fixed by its initializer,
    /// not by its position in the list.
    /// </summary>
    public enum HttpMethod
    {
        Get = 0,
        Post = 1,
        Head = 2,
        Put = 3,
        Remove = 4,
        PropFind = 5,
        Move = 6,
        MkCol = 7,
        Copy = 8,
        Lock = 9,
        Unlock = 10,
        Checkin = 11,
        Checkout = 12,
        Uncheckout = 13,
        CancelUpload = 14,
        Report = 15,
        UpdateMethod = 16,
        PropPatch = 17,
        GetLib = 18,
        Options = 19,
        VersionControl = 20,
    }
}
namespace Autodesk.WebServicesMgd
{
    /// <summary>
    /// Success is 0, so default(LoginError) is Success.
    /// </summary>
    public enum LoginError
    {
        Success = 0,
        TimeMismatch = 1,
        OtherError = 2,
    }
}
namespace Autodesk.WebServicesMgd
{
    public enum ParsingMode
    {
        ParseForRequestContent = 0,
        ParseForInlineQuery = 1,
        ParseForHeaderArguments = 2,
        ParseForSignatureBaseString = 3,
    }
}
namespace Autodesk.WebServicesMgd
{
    /// <summary>
    /// None is 0 and the other members are powers of two, so values can be combined bitwise, for
    /// example View|Download = 3. The enum carries no Flags attribute, so ToString prints such a
    /// combination as the number.
    /// </summary>
    public enum Privileges
    {
        None = 0,
        View = 1,
        Download = 2,
        Update = 4,
        Delete = 8,
        Share = 16,
    }
}
namespace Autodesk.WebServicesMgd
{
    /// <summary>
    /// A plain name/value pair with public fields. A default instance has both strings null.
    /// </summary>
    public struct RequestParam
    {
        public string mName;
        public string mValue;
    }
}
namespace Autodesk.WebServicesMgd
{
    /// <summary>
    /// Entitled is 0, so default(ServiceEntitlement) reads as Entitled.
    /// </summary>
    public enum ServiceEntitlement
    {
        Entitled = 0,
        NotEntitled = 1,
        ConnectionFailure = 2,
        TokenExpired = 3,
        OtherFailure = 4,
    }
}
namespace Autodesk.WebServicesMgd
{
    /// <summary>
    /// No member has the value 0, so default(ShareState) is a value that names no member. The other
    /// values are powers of two, like Privileges.
    /// </summary>
    public enum ShareState
    {
        Invited = 1,
        Active = 2,
        Inherited = 4,
    }
}
namespace Autodesk.WebServicesMgd
{
    /// <summary>
    /// Forty-seven codes numbered 0 through 46 with no gaps. Inserting a member requires keeping
    /// the explicit numbers of the existing ones.
    /// </summary>
    public enum WebServicesUrlCode
    {
        AccountServerUrl = 0,
        LoggedInUrlEndPoint = 1,
        RegisterEndPoint = 2,
        UpdateProfileEndPoint = 3,
        StorageOnlineUrl = 4,
        StorageApiUrl = 5,
        StorageRoot = 6,
        ShareUrl = 7,
        NitrogenStorageEndPoint = 8,
        NitrousStorageEndPoint = 9,
        ExchangeUrl = 10,
        SyncInstallFailedHelpUrl = 11,
        SyncUpdateUrl = 12,
        StorageOptionsUrl = 13,
        TroubleshootSyncErrorsUrl = 14,
        PatchFileRestEndPoint = 15,
        SyncConfigUrl = 16,
        NitrousStorageEndPointRestFolder = 17,
        NitrousStorageEndPointRestFile = 18,
        NitrogenStorageEndPointRestFolder = 19,
        NitrogenStorageEndPointRestFile = 20,
        ReferenceUrl = 21,
        ReferenceEndPointPostRefs = 22,
        ReferenceEndPointGetRefs = 23,
        NitrogenFileUrnNamespace = 24,
        ShareStatusUrl = 25,
        ReferenceConfigUrl = 26,
        ShareFileInBrowserEndPoint = 27,
        ShareFolderInBrowserEndPoint = 28,
        HelpUrl = 29,
        ChangeServiceUrl = 30,
        InitiateBaseLineNitrousEndPoint = 31,
        InitiateBaseLineNitrogenEndPoint = 32,
        ServerMessageUrl = 33,
        NitrogenStorageEndPointUploadNewFile = 34,
        NitrogenStorageEndPointUploadModifiedFile = 35,
        NitrogenStorageEndPointDownloadFile = 36,
        NitrogenStorageEndPointDeleteFile = 37,
        NitrogenStorageEndPointGetFolderInfoById = 38,
        NitrogenStorageEndPointGetFolderInfoByPath = 39,
        NitrogenStorageEndPointCreateFolder = 40,
        NitrogenStorageEndPointDeleteFolder = 41,
        UploadFinishedEventEndPoint = 42,
        NitrogenStorageEndPointGetFileInfoById = 43,
        NitrogenStorageEndPointGetFileInfoByPath = 44,
        StorageOnlineFolderEndPoint = 45,
        StorageOnlineDetailsEndPoint = 46,
    }
}
namespace Autodesk.WebServicesUI
{
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    internal struct WebServicesUIManager
    {
        private long _reserved;
    }
}
namespace Autodesk.WebServicesMgd
{
    /// <summary>
    /// UI-side singleton with the same shape as WebServicesManager. Instance stores the pointer
    /// from Module1.ej, and the instance members forward it to Module1 calls.
    /// </summary>
    public class WebServicesUIManager
    {
        private unsafe Autodesk.WebServicesUI.WebServicesUIManager* m_manager;
        private static global::Autodesk.WebServicesMgd.WebServicesUIManager m_instance = null;
        private WebServicesUIManager()
        {
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool Initialize()
        {
            return Module1.em();
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsInitialized()
        {
            return Module1.el();
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool Uninitialize()
        {
            return Module1.ek();
        }
        public static unsafe global::Autodesk.WebServicesMgd.WebServicesUIManager Instance
        {
            get
            {
                if (m_instance == null)
                {
                    global::Autodesk.WebServicesMgd.WebServicesUIManager instance = new global::Autodesk.WebServicesMgd.WebServicesUIManager();
                    instance.m_manager = Module1.ej();
                    m_instance = instance;
                }
                return m_instance;
            }
        }
        /// <summary>
        /// Unlike the other instance members, this method and
        /// IsPlatformIndependentMessageBoxStyleEnabled do not pass m_manager to their Module1 call.
        /// </summary>
        public void EnablePlatformIndependentMessageBoxStyle([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool enable)
        {
            Module1.ei(enable);
            global::System.GC.KeepAlive(this);
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsPlatformIndependentMessageBoxStyleEnabled()
        {
            bool result = Module1.eh();
            global::System.GC.KeepAlive(this);
            return result;
        }
        public unsafe global::System.IntPtr GetHostApplicationWindow()
        {
            // The native pointer from eg is widened to long before it is wrapped, so the full
            // address is kept in the IntPtr.
            global::System.IntPtr result = new global::System.IntPtr((long)Module1.eg(m_manager));
            global::System.GC.KeepAlive(this);
            return result;
        }
        public unsafe void SetHostApplicationWindow(global::System.IntPtr handle)
        {
            // ToPointer hands the handle's raw value to ef unchanged. IntPtr.Zero therefore
            // arrives as a null pointer.
            Module1.ef(m_manager, handle.ToPointer());
            global::System.GC.KeepAlive(this);
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Login()
        {
            bool result = Module1.ee(m_manager);
            global::System.GC.KeepAlive(this);
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool Logout()
        {
            bool result = Module1.ed(m_manager);
            global::System.GC.KeepAlive(this);
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsLoggedIn()
        {
            bool result = Module1.ec(m_manager);
            global::System.GC.KeepAlive(this);
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsLoginValid()
        {
            bool result = Module1.eb(m_manager);
            global::System.GC.KeepAlive(this);
            return result;
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool ShowAccountSettings()
        {
            bool result = Module1.ea(m_manager);
            global::System.GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Returns dz's result as it stands. It is a one-time query, so callers that wait on a
        /// login must call it again.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsLoginInProgress()
        {
            bool result = Module1.dz(m_manager);
            global::System.GC.KeepAlive(this);
            return result;
        }
    }
}
namespace Autodesk.WebServicesMgd
{
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    internal struct LanguageSupport
    {
        private long _reserved;
    }
}
