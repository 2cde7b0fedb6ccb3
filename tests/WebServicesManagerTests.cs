/*
 * Runs the managed wrappers of both managers through initialization, configuration, caches, the
 * two-step login, token refresh, restored logins, the server switch, environment settings, the
 * message box style, the host window and account settings. Every test reaches state only through
 * the two Instance singletons, so whatever one test changes is still there for the next unless it
 * is undone. LogIn drives the full sign-in order: initialize both managers, set a configuration,
 * start with Login on the UI manager, then finish with CompleteLogin. Dispose undoes each kind of
 * state a test can change, because later tests assert the defaults.
 */
using Autodesk.WebServices;
using Autodesk.WebServicesMgd;
using Xunit;

namespace FabricationAdWebServicesMgd.Tests
{
    /// <summary>
    /// The stand-in keeps one state per process, so every test lives in this one class, which xunit
    /// runs in sequence, and Dispose puts the state back as each test found it.
    /// </summary>
    public unsafe class WebServicesManagerTests : global::System.IDisposable
    {
        /// <summary>
        /// Joins all five cache flags, so Dispose can disable every cache with one EnableCache
        /// call.
        /// </summary>
        private const CacheType AllCaches = CacheType.UserInfo | CacheType.CloudStorageQuota | CacheType.LoggedInMenu | CacheType.LoggedOutMenu | CacheType.Entitlement;

        /// <summary>
        /// Unix seconds, the unit of the expiry dates. The expiry checks below allow a 5 second
        /// window under the exact value, because the dates were computed at login, a moment before
        /// this is read.
        /// </summary>
        private static uint Now()
        {
            return (uint)global::System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        /// <summary>
        /// SetConfiguration throws unless the manager is initialized, so callers initialize it
        /// first; the configuration's contents are not checked by any test.
        /// </summary>
        private static void SetConfiguration()
        {
            WebServicesConfiguration cfg = default;
            WebServicesManager.Instance.SetConfiguration(&cfg);
        }

        /// <summary>
        /// Initialize returns false when already initialized and that is ignored here, so a test
        /// may initialize a manager before calling LogIn; the two Assert.True calls fail the test
        /// if Login or CompleteLogin is refused.
        /// </summary>
        private static void LogIn()
        {
            WebServicesManager.Initialize();
            WebServicesUIManager.Initialize();
            SetConfiguration();
            Assert.True(WebServicesUIManager.Instance.Login());
            Assert.True(WebServicesManager.Instance.CompleteLogin());
        }

        /// <summary>
        /// Logout returns false when nobody is signed in, and that is ignored. The caches, server,
        /// message box style and host window are reset one by one, because
        /// ServerIsProductionUntilSwitched, MessageBoxStyleFollowsTheLastCall and
        /// HostWindowKeepsAHandleAbove32Bits assert their defaults at the start.
        /// </summary>
        public void Dispose()
        {
            WebServicesManager.Instance.Logout();
            WebServicesManager.Uninitialize();
            WebServicesUIManager.Uninitialize();
            WebServicesManager.Instance.EnableCache(AllCaches, false);
            WebServicesManager.Instance.Server = Server.Production;
            WebServicesUIManager.Instance.EnablePlatformIndependentMessageBoxStyle(false);
            WebServicesUIManager.Instance.SetHostApplicationWindow(global::System.IntPtr.Zero);
        }

        [Fact]
        public void ManagerInitializesOnceAndKeepsOneInstance()
        {
            Assert.True(WebServicesManager.Initialize());
            // A second Initialize reports false instead of starting again; the second Uninitialize
            // below does the same.
            Assert.False(WebServicesManager.Initialize());
            Assert.True(WebServicesManager.IsInitialized());
            Assert.Same(WebServicesManager.Instance, WebServicesManager.Instance);
            Assert.True(WebServicesManager.Uninitialize());
            Assert.False(WebServicesManager.IsInitialized());
            Assert.False(WebServicesManager.Uninitialize());
        }

        [Fact]
        public void UIManagerInitializesOnceAndKeepsOneInstance()
        {
            Assert.True(WebServicesUIManager.Initialize());
            Assert.False(WebServicesUIManager.Initialize());
            Assert.True(WebServicesUIManager.IsInitialized());
            Assert.Same(WebServicesUIManager.Instance, WebServicesUIManager.Instance);
            Assert.True(WebServicesUIManager.Uninitialize());
            Assert.False(WebServicesUIManager.IsInitialized());
            Assert.False(WebServicesUIManager.Uninitialize());
        }

        [Fact]
        public void ConfigurationIsRefusedWhenNullOrUninitialized()
        {
            // A stackalloc pointer is not null, so this first throw comes from the manager being
            // uninitialized; the call after Initialize then isolates the null case.
            WebServicesConfiguration* cfg = stackalloc WebServicesConfiguration[1];
            Assert.Equal("invalid configuration", Assert.Throws<global::System.SystemException>(() => WebServicesManager.Instance.SetConfiguration(cfg)).Message);
            WebServicesManager.Initialize();
            WebServicesManager.Instance.SetConfiguration(cfg);
            Assert.Equal("invalid configuration", Assert.Throws<global::System.SystemException>(() => WebServicesManager.Instance.SetConfiguration(null)).Message);
        }

        [Fact]
        public void EnabledCachesFillOnLoginAndEmptyOnInvalidate()
        {
            WebServicesManager manager = WebServicesManager.Instance;
            manager.EnableCache(CacheType.UserInfo | CacheType.Entitlement, true);
            Assert.True(manager.IsCacheEnabled(CacheType.UserInfo | CacheType.Entitlement));
            // IsCacheEnabled with several flags is true only when every flag is enabled, and
            // CloudStorageQuota is not.
            Assert.False(manager.IsCacheEnabled(CacheType.UserInfo | CacheType.CloudStorageQuota));
            // Enabled is not available: nothing is filled until a login completes.
            Assert.False(manager.IsCacheAvailable(CacheType.UserInfo));
            LogIn();
            Assert.True(manager.IsCacheAvailable(CacheType.UserInfo | CacheType.Entitlement));
            // Only enabled caches fill at login, so CloudStorageQuota stays unavailable.
            Assert.False(manager.IsCacheAvailable(CacheType.CloudStorageQuota));
            manager.InvalidateCache(CacheType.UserInfo);
            Assert.False(manager.IsCacheAvailable(CacheType.UserInfo));
            // InvalidateCache empties only the flags passed, so Entitlement is left filled.
            Assert.True(manager.IsCacheAvailable(CacheType.Entitlement));
            manager.EnableCache(CacheType.Entitlement, false);
            Assert.False(manager.IsCacheEnabled(CacheType.Entitlement));
            // Availability needs the cache both enabled and filled, so disabling it hides it.
            Assert.False(manager.IsCacheAvailable(CacheType.Entitlement));
            manager.Logout();
            manager.EnableCache(CacheType.Entitlement, true);
            // Logout empties the filled caches, so enabling Entitlement again does not bring it
            // back.
            Assert.False(manager.IsCacheAvailable(CacheType.Entitlement));
        }

        [Fact]
        public void LoginStartedByTheUIManagerCompletesWithExpiryDates()
        {
            WebServicesManager manager = WebServicesManager.Instance;
            WebServicesUIManager ui = WebServicesUIManager.Instance;
            LogIn();
            // CompleteLogin ends the login in progress.
            Assert.False(ui.IsLoginInProgress());
            Assert.True(manager.IsLoggedIn);
            Assert.True(ui.IsLoggedIn());
            // The login lasts 14 days (14 × 86400 = 1209600 seconds) and the token one hour (3600
            // seconds), each counted from the moment of CompleteLogin.
            Assert.InRange(manager.LoginExpiryDate, Now() + 14 * 86400 - 5, Now() + 14 * 86400);
            Assert.InRange(manager.TokenExpiryDate, Now() + 3600 - 5, Now() + 3600);
            Assert.False(manager.IsTokenExpired);
            Assert.False(manager.IsLoginExpired);
            Assert.True(manager.IsLoginValid);
            Assert.True(ui.IsLoginValid());
            // Logout through the UI manager also sets the login expiry to 0, which is at or before
            // now, so IsLoginExpired turns true; a second Logout finds nobody signed in and
            // returns false.
            Assert.True(ui.Logout());
            Assert.False(manager.IsLoggedIn);
            Assert.False(manager.IsLoginValid);
            Assert.True(manager.IsLoginExpired);
            Assert.Equal(0u, manager.LoginExpiryDate);
            Assert.False(ui.Logout());
        }

        [Fact]
        public void LoginCallsOutOfTurnReturnFalse()
        {
            WebServicesManager manager = WebServicesManager.Instance;
            WebServicesUIManager ui = WebServicesUIManager.Instance;
            WebServicesManager.Initialize();
            WebServicesUIManager.Initialize();
            // Both managers are initialized but no configuration has been set yet, so Login is
            // refused and no login is in progress.
            Assert.False(ui.Login());
            Assert.False(ui.IsLoginInProgress());
            // With no login in progress, CompleteLogin has nothing to finish. RefreshToken needs a
            // signed-in user, and RestoreLogin has no unexpired completed login to bring back.
            Assert.False(manager.CompleteLogin());
            Assert.False(manager.RefreshToken(true));
            Assert.False(manager.RestoreLogin());
            Assert.False(manager.IsLoggedIn);
            SetConfiguration();
            // Now a configuration is set but the UI manager is not initialized, which also makes
            // Login fail.
            WebServicesUIManager.Uninitialize();
            Assert.False(ui.Login());
        }

        [Fact]
        public void RestoreLoginBringsBackACompletedLoginUntilLogout()
        {
            WebServicesManager manager = WebServicesManager.Instance;
            manager.EnableCache(CacheType.UserInfo, true);
            LogIn();
            uint loginExpiry = manager.LoginExpiryDate;
            // Uninitialize ends the session but keeps the dates of the completed login.
            // RestoreLogin is refused until the manager is initialized again.
            WebServicesManager.Uninitialize();
            Assert.False(manager.IsLoggedIn);
            Assert.False(manager.RestoreLogin());
            WebServicesManager.Initialize();
            // The restore refills the enabled UserInfo cache and keeps the original login expiry,
            // as the next asserts check.
            Assert.True(manager.RestoreLogin());
            Assert.True(manager.IsLoginValid);
            Assert.True(manager.IsCacheAvailable(CacheType.UserInfo));
            Assert.Equal(loginExpiry, manager.LoginExpiryDate);
            Assert.True(manager.Logout());
            // Logout clears the login expiry, so there is nothing left to restore.
            Assert.False(manager.RestoreLogin());
        }

        [Fact]
        public void RefreshTokenRenewsTheTokenAndRefillsCaches()
        {
            WebServicesManager manager = WebServicesManager.Instance;
            manager.EnableCache(CacheType.Entitlement, true);
            LogIn();
            manager.InvalidateCache(CacheType.Entitlement);
            // False is passed for waitToFinish, yet the refresh has already refilled the
            // invalidated cache and moved the token expiry to one hour from now by the time it
            // returns.
            Assert.True(manager.RefreshToken(false));
            Assert.True(manager.IsCacheAvailable(CacheType.Entitlement));
            Assert.InRange(manager.TokenExpiryDate, Now() + 3600 - 5, Now() + 3600);
        }

        [Fact]
        public void ServerIsProductionUntilSwitched()
        {
            WebServicesManager manager = WebServicesManager.Instance;
            // Production here depends on Dispose resetting the server after the earlier tests.
            Assert.Equal(Server.Production, manager.Server);
            Assert.True(manager.IsProduction());
            manager.Server = Server.Staging;
            Assert.Equal(Server.Staging, manager.Server);
            Assert.False(manager.IsProduction());
        }

        [Fact]
        public void SettingsAreReadFromTheEnvironmentOnInitialize()
        {
            WebServicesManager manager = WebServicesManager.Instance;
            string[] names = { "WEBSERVICES_LOG", "WEBSERVICES_PROXY", "WEBSERVICES_OAUTH2", "WEBSERVICES_SSO_ALL_USERS" };
            try
            {
                // The settings are read when Initialize runs, so they are set before that call.
                // Only the exact value "1" turns a setting on, so OAUTH2 set to "0" stays off.
                global::System.Environment.SetEnvironmentVariable("WEBSERVICES_LOG", "1");
                global::System.Environment.SetEnvironmentVariable("WEBSERVICES_PROXY", "1");
                global::System.Environment.SetEnvironmentVariable("WEBSERVICES_OAUTH2", "0");
                global::System.Environment.SetEnvironmentVariable("WEBSERVICES_SSO_ALL_USERS", "1");
                WebServicesManager.Initialize();
                Assert.True(manager.IsLogEnabled);
                Assert.True(manager.HasProxyInfo);
                Assert.False(manager.IsOAuth2Enabled);
                Assert.True(manager.IsSSOEnabledForAllUsers);
                // ClearProxyInfo returns whether there was proxy info and then clears it, so a
                // second call returns false.
                Assert.True(manager.ClearProxyInfo());
                Assert.False(manager.HasProxyInfo);
                Assert.False(manager.ClearProxyInfo());
            }
            finally
            {
                foreach (string name in names)
                {
                    // A null value removes the variable, so the next Initialize, in any later
                    // test, reads every setting as off.
                    global::System.Environment.SetEnvironmentVariable(name, null);
                }
            }
        }

        [Fact]
        public void MessageBoxStyleFollowsTheLastCall()
        {
            WebServicesUIManager ui = WebServicesUIManager.Instance;
            // Starts off because Dispose turns the style off after every test.
            Assert.False(ui.IsPlatformIndependentMessageBoxStyleEnabled());
            ui.EnablePlatformIndependentMessageBoxStyle(true);
            Assert.True(ui.IsPlatformIndependentMessageBoxStyleEnabled());
            ui.EnablePlatformIndependentMessageBoxStyle(false);
            Assert.False(ui.IsPlatformIndependentMessageBoxStyleEnabled());
        }

        [Fact]
        public void HostWindowKeepsAHandleAbove32Bits()
        {
            WebServicesUIManager ui = WebServicesUIManager.Instance;
            Assert.Equal(global::System.IntPtr.Zero, ui.GetHostApplicationWindow());
            // This value needs more than 32 bits, so the equality check fails if any step cuts the
            // handle down to 32 bits.
            ui.SetHostApplicationWindow(new global::System.IntPtr(0x123456789AL));
            Assert.Equal(new global::System.IntPtr(0x123456789AL), ui.GetHostApplicationWindow());
        }

        [Fact]
        public void AccountSettingsShowOnlyWhenLoggedIn()
        {
            WebServicesUIManager.Initialize();
            // Initialized but not signed in is not enough. The UI Initialize inside LogIn then
            // returns false and is ignored.
            Assert.False(WebServicesUIManager.Instance.ShowAccountSettings());
            LogIn();
            Assert.True(WebServicesUIManager.Instance.ShowAccountSettings());
        }
    }
}
