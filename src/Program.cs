/*
 * Starts an Avalonia app in the browser. It first imports three JavaScript modules, then
 * configures the builder with the Inter font, ReactiveUI and Skia options, switches the culture to
 * French, and mounts the app into the page element with id "out". A startup exception is written
 * to stderr.
 */
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Browser;
using System;
using DralaLix;
using Avalonia.ReactiveUI;
using System.Runtime.InteropServices.JavaScript;
using System.Globalization;
using System.Threading;

internal class Program
{
    public static async Task Main(string[] args)
    {
        // These imports run before the try block, so a failed import leaves Main uncaught instead
        // of being logged below.
        var store = await JSHost.ImportAsync("dralalix/store.js", "./store.js");
        var helper = await JSHost.ImportAsync("dralalix/helpers.js", "./helpers.js");
        var idb = await JSHost.ImportAsync("dralalix/indexedDb.js", "./indexedDb.js");

        try
        {
            var builder = BuildAvaloniaApp()
                .WithInterFont()
                .UseReactiveUI()
                .With(new SkiaOptions
                {
                    UseOpacitySaveLayer = true,
                    MaxGpuResourceSizeBytes = 256000000,
                });

            // The Default properties cover threads created later, and the Current ones cover this
            // thread, before the app starts.
            var culture = new CultureInfo("fr-FR");
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.CurrentUICulture = culture;
            CultureInfo.CurrentCulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            await builder.StartBrowserAppAsync("out");
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e);
        }
    }

    /// <summary>
    /// Holds only the platform-neutral setup; Main adds the browser-specific options to it.
    /// </summary>
    public static AppBuilder BuildAvaloniaApp()
        => AppBuilder.Configure<App>()
            .LogToTrace();
}
