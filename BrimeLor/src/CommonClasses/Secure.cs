using Microsoft.Win32;

namespace BrimeLor
{
    /// <summary>
    /// Sets up the program's protected registry branch under HKCU. The key handed in protects the
    /// product's own data and is not used here.
    /// </summary>
    public class Secure
    {
        public void Algorithm(string key, string path)
        {
            Registry.CurrentUser.CreateSubKey(path).Close();
        }
    }
}
