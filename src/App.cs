/*
 * Defines the app's class, which relies wholly on Avalonia's default Application behaviour.
 */
using Avalonia;

namespace DralaLix;

/// <summary>
/// No overrides, so Application's default startup logic applies unchanged.
/// </summary>
public class App : Application
{
}
