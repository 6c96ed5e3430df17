// Stand-in for SunnyUI's Sunny.UI.BaseConfig<T> (SunnyUI is not served): one shared instance, read from
// the JSON file named after the type beside the program where there is one, else the type's defaults.
using System;
using System.IO;
using Newtonsoft.Json;

namespace Sunny.UI
{
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        private static T current;

        public static T Current => current ?? (current = Load());

        private static T Load()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, typeof(T).Name + ".json");
            return File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) : new T();
        }
    }
}
