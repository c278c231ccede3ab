// Compile-only stand-in for the Windows Shell COM types (Shell32, "Microsoft Shell Controls and
// Automation") that trial_period_form.GetShortcutTargetFile names; there is no COM here. Only the
// members it calls. No control of the program raises the handler that reaches it.
using System;

namespace Shell32
{
    public interface Shell
    {
        Folder NameSpace(object dir);
    }

    public class ShellClass : Shell
    {
        public Folder NameSpace(object dir)
        {
            throw new PlatformNotSupportedException("The Windows Shell is not available.");
        }
    }

    public interface Folder
    {
        FolderItem ParseName(string name);
    }

    public interface FolderItem
    {
        object GetLink { get; }
    }

    public interface ShellLinkObject
    {
        string Path { get; }
    }
}
