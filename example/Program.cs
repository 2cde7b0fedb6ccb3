/// <summary>
/// The host's part: it starts both managers, signs in through the UI manager and prints what the
/// managers report, then signs out and shuts them down.
/// </summary>
internal static unsafe class Program
{
    private static void Main()
    {
        // Both managers are initialized before their Instance is used, because SetConfiguration
        // refuses an uninitialized manager and Login needs both initialized.
        global::Autodesk.WebServicesMgd.WebServicesManager.Initialize();
        global::Autodesk.WebServicesMgd.WebServicesUIManager.Initialize();
        global::Autodesk.WebServicesMgd.WebServicesManager manager = global::Autodesk.WebServicesMgd.WebServicesManager.Instance;
        global::Autodesk.WebServicesMgd.WebServicesUIManager ui = global::Autodesk.WebServicesMgd.WebServicesUIManager.Instance;
        global::Autodesk.WebServices.WebServicesConfiguration cfg = default;
        // A default configuration is passed by pointer; Login fails until some configuration has
        // been set.
        manager.SetConfiguration(&cfg);

        global::Autodesk.WebServicesMgd.CacheType caches = global::Autodesk.WebServicesMgd.CacheType.UserInfo | global::Autodesk.WebServicesMgd.CacheType.Entitlement;
        // The caches are enabled before signing in, so the two chosen here are reported available
        // once the login completes, while caches never enabled stay unavailable.
        manager.EnableCache(caches, true);
        // The handle is only stored and read back; it is printed in hex further down.
        ui.SetHostApplicationWindow(new global::System.IntPtr(0x1000));
        // Login only starts the sign-in. CompleteLogin on the other manager finishes it and sets
        // the login and token expiry dates printed below.
        ui.Login();
        manager.CompleteLogin();

        global::System.Console.WriteLine("IsLoggedIn: " + manager.IsLoggedIn);
        global::System.Console.WriteLine("IsLoginValid: " + manager.IsLoginValid);
        global::System.Console.WriteLine("LoginExpiryDate: " + manager.LoginExpiryDate);
        global::System.Console.WriteLine("TokenExpiryDate: " + manager.TokenExpiryDate);
        global::System.Console.WriteLine("IsCacheEnabled: " + manager.IsCacheEnabled(caches));
        global::System.Console.WriteLine("IsCacheAvailable: " + manager.IsCacheAvailable(caches));
        global::System.Console.WriteLine("Server: " + manager.Server);
        global::System.Console.WriteLine("IsProduction: " + manager.IsProduction());
        global::System.Console.WriteLine("IsLogEnabled: " + manager.IsLogEnabled);
        global::System.Console.WriteLine("HasProxyInfo: " + manager.HasProxyInfo);
        global::System.Console.WriteLine("IsOAuth2Enabled: " + manager.IsOAuth2Enabled);
        global::System.Console.WriteLine("IsSSOEnabledForAllUsers: " + manager.IsSSOEnabledForAllUsers);
        global::System.Console.WriteLine("GetHostApplicationWindow: 0x" + ui.GetHostApplicationWindow().ToString("x"));
        global::System.Console.WriteLine("ShowAccountSettings: " + ui.ShowAccountSettings());

        manager.RefreshToken(true);
        // Switching to Staging turns IsProduction false, as the second print of it shows.
        manager.Server = global::Autodesk.WebServices.Server.Staging;
        global::System.Console.WriteLine("IsProduction: " + manager.IsProduction());
        // Logout ends the session, so IsLoggedIn prints false. The managers are then
        // uninitialized, the UI manager first.
        manager.Logout();
        global::System.Console.WriteLine("IsLoggedIn: " + manager.IsLoggedIn);
        global::Autodesk.WebServicesMgd.WebServicesUIManager.Uninitialize();
        global::Autodesk.WebServicesMgd.WebServicesManager.Uninitialize();
    }
}
