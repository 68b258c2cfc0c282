// Stand-in for the phone's IsolatedStorageSettings: the app's own settings, read from a file on first use and
// written back by Save(), as the phone does when the app closes.
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;

namespace System.IO.IsolatedStorage
{
    public sealed class IsolatedStorageSettings
    {
        private static IsolatedStorageSettings applicationSettings;

        private readonly Application owner;
        private readonly string file;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly DataContractSerializer serializer = new DataContractSerializer(typeof(Dictionary<string, object>));

        private IsolatedStorageSettings(Application owner)
        {
            this.owner = owner;
            file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "IsolatedStorage", owner.GetType().Assembly.GetName().Name, "ApplicationSettings.xml");
            if (File.Exists(file))
                using (Stream stream = File.OpenRead(file))
                    values = (Dictionary<string, object>)serializer.ReadObject(stream);
        }

        // One store for the running app; an app started anew reads it from its file again.
        public static IsolatedStorageSettings ApplicationSettings
        {
            get
            {
                if (applicationSettings?.owner != Application.Current)
                    applicationSettings = new IsolatedStorageSettings(Application.Current);
                return applicationSettings;
            }
        }

        public object this[string key]
        {
            get { return values[key]; }
            set { values[key] = value; }
        }

        public bool Contains(string key)
        {
            return values.ContainsKey(key);
        }

        public void Add(string key, object value)
        {
            values.Add(key, value);
        }

        public void Clear()
        {
            values.Clear();
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (Stream stream = File.Create(file))
                serializer.WriteObject(stream, values);
        }
    }
}
