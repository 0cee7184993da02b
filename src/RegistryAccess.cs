using System;
using System.Globalization;
using Microsoft.Win32;

namespace SocietyModule
{
    /// <summary>
    /// The program's key in the user's registry (HKCU\Software\SocietyModule).
    /// </summary>
    public class RegistryAccess
    {
        private const string KeyPath = @"Software\SocietyModule";

        /// <summary>
        /// Stores the time of the last issue saved online under the value "DTKey".
        /// </summary>
        public void setDTKey(DateTime dt)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue("DTKey", dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            }
        }
    }
}
