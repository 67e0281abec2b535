// Replacement for the ProEng settings library: keeps a settings object as JSON in the Windows
// registry, under HKEY_CURRENT_USER\Software\ and the key path.
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace ProEng.Common.Settings
{
    public interface ISettingsService<T> : IDisposable
    {
        void Save(T settings);

        T Load();
    }

    public class RegistrySettings<T> : ISettingsService<T> where T : new()
    {
        private const string ValueName = "Settings";
        private readonly RegistryKey key;

        public RegistrySettings(IEnumerable<string> keyPath)
        {
            key = Registry.CurrentUser.CreateSubKey(@"Software\" + string.Join(@"\", keyPath));
        }

        public void Save(T settings)
        {
            key.SetValue(ValueName, JsonConvert.SerializeObject(settings));
        }

        /// <summary>
        /// A key that holds nothing gives a new T.
        /// </summary>
        public T Load()
        {
            var json = key.GetValue(ValueName) as string;
            return string.IsNullOrEmpty(json) ? new T() : JsonConvert.DeserializeObject<T>(json);
        }

        public void Dispose()
        {
            key.Dispose();
        }
    }
}
