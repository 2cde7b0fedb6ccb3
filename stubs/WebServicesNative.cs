// Stand-in for the native web services and sign-in library that the managed wrappers forward to.
// That library can't be had here and no sign-in service is rebuilt: this file keeps the state of one
// signed-in session in memory, per process, and computes every answer from the calls made before.
// Dates are Unix seconds. WEBSERVICES_LOG, WEBSERVICES_PROXY, WEBSERVICES_OAUTH2 and
// WEBSERVICES_SSO_ALL_USERS (on when set to 1) are read when the manager is initialized.

namespace Autodesk.WebServices
{
    /// <summary>
    /// Production is the zero member, the one that IsProduction treats as production.
    /// </summary>
    public enum Server
    {
        Production = 0,
        Staging = 1,
    }
}

/// <summary>
/// The native calls, under the names the wrappers call them by. The manager pointers are accepted
/// and not read: there is one manager and one UI manager per process.
/// </summary>
internal static unsafe class Module1
{
    private const uint LoginLifetime = 14 * 24 * 60 * 60;
    private const uint TokenLifetime = 60 * 60;

    private static global::Autodesk.WebServices.WebServicesManager* s_manager;
    private static global::Autodesk.WebServicesUI.WebServicesUIManager* s_uiManager;
    private static bool s_initialized;
    private static bool s_uiInitialized;
    private static bool s_configured;
    private static global::Autodesk.WebServices.WebServicesConfiguration s_configuration;
    private static int s_cachesEnabled;
    private static int s_cachesFilled;
    private static bool s_loginInProgress;
    private static bool s_loggedIn;
    private static uint s_loginExpiry;
    private static uint s_tokenExpiry;
    private static global::Autodesk.WebServices.Server s_server;
    private static bool s_logEnabled;
    private static bool s_proxyInfo;
    private static bool s_oAuth2Enabled;
    private static bool s_ssoEnabledForAllUsers;
    private static bool s_messageBoxStyle;
    private static void* s_hostWindow;

    private static uint Now()
    {
        return (uint)global::System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    private static bool Setting(string name)
    {
        return global::System.Environment.GetEnvironmentVariable(name) == "1";
    }

    /// <summary>
    /// Logs out and drops the login in progress, the configuration and the filled caches. The
    /// dates of a completed login stay, for RestoreLogin.
    /// </summary>
    private static void EndSession()
    {
        s_loggedIn = false;
        s_loginInProgress = false;
        s_configured = false;
        s_cachesFilled = 0;
    }

    private static void StartToken()
    {
        s_loggedIn = true;
        s_tokenExpiry = Now() + TokenLifetime;
        s_cachesFilled |= s_cachesEnabled;
    }

    internal static bool dx()
    {
        if (s_initialized)
        {
            return false;
        }
        s_initialized = true;
        s_logEnabled = Setting("WEBSERVICES_LOG");
        s_proxyInfo = Setting("WEBSERVICES_PROXY");
        s_oAuth2Enabled = Setting("WEBSERVICES_OAUTH2");
        s_ssoEnabledForAllUsers = Setting("WEBSERVICES_SSO_ALL_USERS");
        return true;
    }

    internal static bool dw()
    {
        return s_initialized;
    }

    internal static bool dv()
    {
        if (!s_initialized)
        {
            return false;
        }
        s_initialized = false;
        EndSession();
        return true;
    }

    internal static global::Autodesk.WebServices.WebServicesManager* du()
    {
        if (s_manager == null)
        {
            s_manager = (global::Autodesk.WebServices.WebServicesManager*)global::System.Runtime.InteropServices.NativeMemory.AllocZeroed((nuint)sizeof(global::Autodesk.WebServices.WebServicesManager));
        }
        return s_manager;
    }

    internal static bool dt(global::Autodesk.WebServices.WebServicesManager* manager, global::Autodesk.WebServices.WebServicesConfiguration* cfg)
    {
        if (cfg == null || !s_initialized)
        {
            return false;
        }
        s_configuration = *cfg;
        s_configured = true;
        return true;
    }

    internal static bool cp(global::Autodesk.WebServices.WebServicesManager* manager, int cacheType)
    {
        return (s_cachesEnabled & cacheType) == cacheType;
    }

    internal static void cq(global::Autodesk.WebServices.WebServicesManager* manager, int cacheType, bool enable)
    {
        s_cachesEnabled = enable ? s_cachesEnabled | cacheType : s_cachesEnabled & ~cacheType;
    }

    internal static bool cr(global::Autodesk.WebServices.WebServicesManager* manager, int cacheType)
    {
        return (s_cachesEnabled & s_cachesFilled & cacheType) == cacheType;
    }

    internal static void cs(global::Autodesk.WebServices.WebServicesManager* manager, int cacheType)
    {
        s_cachesFilled &= ~cacheType;
    }

    internal static bool dj(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        return s_loggedIn;
    }

    internal static uint di(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        return s_tokenExpiry;
    }

    internal static bool dh(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        return s_tokenExpiry <= Now();
    }

    internal static uint dg(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        return s_loginExpiry;
    }

    internal static bool df(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        return s_loginExpiry <= Now();
    }

    internal static bool de(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        return s_loggedIn && !dh(manager) && !df(manager);
    }

    /// <summary>
    /// Finishes at once, whatever waitToFinish says.
    /// </summary>
    internal static bool dd(global::Autodesk.WebServices.WebServicesManager* manager, bool waitToFinish)
    {
        if (!s_loggedIn || df(manager))
        {
            return false;
        }
        StartToken();
        return true;
    }

    internal static global::Autodesk.WebServices.Server co(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        return s_server;
    }

    internal static void cn(global::Autodesk.WebServices.WebServicesManager* manager, global::Autodesk.WebServices.Server server)
    {
        s_server = server;
    }

    internal static bool db(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        if (!s_loginInProgress)
        {
            return false;
        }
        s_loginInProgress = false;
        s_loginExpiry = Now() + LoginLifetime;
        StartToken();
        return true;
    }

    /// <summary>
    /// Brings back the login that the last completed login left, while it has not expired.
    /// </summary>
    internal static bool da(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        if (!s_initialized || df(manager))
        {
            return false;
        }
        StartToken();
        return true;
    }

    internal static bool cz(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        if (!s_loggedIn)
        {
            return false;
        }
        EndSession();
        s_loginExpiry = 0;
        s_tokenExpiry = 0;
        return true;
    }

    internal static global::Autodesk.WebServices.Server dy(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        return s_server;
    }

    internal static bool cy(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        return s_logEnabled;
    }

    internal static bool cx(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        return s_proxyInfo;
    }

    internal static bool cw(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        bool had = s_proxyInfo;
        s_proxyInfo = false;
        return had;
    }

    internal static bool cv(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        return s_oAuth2Enabled;
    }

    internal static bool cu(global::Autodesk.WebServices.WebServicesManager* manager)
    {
        return s_ssoEnabledForAllUsers;
    }

    internal static bool em()
    {
        if (s_uiInitialized)
        {
            return false;
        }
        s_uiInitialized = true;
        return true;
    }

    internal static bool el()
    {
        return s_uiInitialized;
    }

    internal static bool ek()
    {
        if (!s_uiInitialized)
        {
            return false;
        }
        s_uiInitialized = false;
        return true;
    }

    internal static global::Autodesk.WebServicesUI.WebServicesUIManager* ej()
    {
        if (s_uiManager == null)
        {
            s_uiManager = (global::Autodesk.WebServicesUI.WebServicesUIManager*)global::System.Runtime.InteropServices.NativeMemory.AllocZeroed((nuint)sizeof(global::Autodesk.WebServicesUI.WebServicesUIManager));
        }
        return s_uiManager;
    }

    internal static void ei(bool enable)
    {
        s_messageBoxStyle = enable;
    }

    internal static bool eh()
    {
        return s_messageBoxStyle;
    }

    internal static void* eg(global::Autodesk.WebServicesUI.WebServicesUIManager* manager)
    {
        return s_hostWindow;
    }

    internal static void ef(global::Autodesk.WebServicesUI.WebServicesUIManager* manager, void* handle)
    {
        s_hostWindow = handle;
    }

    /// <summary>
    /// Starts a login, which CompleteLogin finishes. Both managers must be initialized and a
    /// configuration set.
    /// </summary>
    internal static bool ee(global::Autodesk.WebServicesUI.WebServicesUIManager* manager)
    {
        if (!s_initialized || !s_uiInitialized || !s_configured)
        {
            return false;
        }
        s_loginInProgress = true;
        return true;
    }

    internal static bool ed(global::Autodesk.WebServicesUI.WebServicesUIManager* manager)
    {
        return cz(null);
    }

    internal static bool ec(global::Autodesk.WebServicesUI.WebServicesUIManager* manager)
    {
        return s_loggedIn;
    }

    internal static bool eb(global::Autodesk.WebServicesUI.WebServicesUIManager* manager)
    {
        return de(null);
    }

    /// <summary>
    /// Opens no window here.
    /// </summary>
    internal static bool ea(global::Autodesk.WebServicesUI.WebServicesUIManager* manager)
    {
        return s_uiInitialized && s_loggedIn;
    }

    internal static bool dz(global::Autodesk.WebServicesUI.WebServicesUIManager* manager)
    {
        return s_loginInProgress;
    }
}
