// Stand-in for Avalonia's browser platform and renderer, which no registry here serves:
// it sets the app up headless, so the App's own code runs, and prints a line in place of drawing.
using System;
using System.Globalization;
using System.Threading.Tasks;
using Avalonia.Headless;

namespace Avalonia.Browser;

public static class BrowserAppBuilder
{
    public static Task StartBrowserAppAsync(this AppBuilder builder, string mainDivId)
    {
        builder.UseHeadless(new AvaloniaHeadlessPlatformOptions { UseHeadlessDrawing = true })
            .SetupWithoutStarting();
        Console.WriteLine($"{Application.Current?.GetType()} started in #{mainDivId}, {CultureInfo.CurrentCulture}");
        return Task.CompletedTask;
    }
}
