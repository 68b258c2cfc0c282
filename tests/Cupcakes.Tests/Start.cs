using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Runtime.CompilerServices;
using Phone;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cupcakes.Tests
{
    internal static class Start
    {
        // The app's settings go to a folder of the tests' own, never to the user's.
        [ModuleInitializer]
        internal static void KeepSettingsApart()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("cupcakes-tests").FullName);
        }

        // The phone started from the app's manifest, with cleared settings.
        internal static Device Phone()
        {
            Device phone = Device.Start();
            IsolatedStorageSettings.ApplicationSettings.Clear();
            return phone;
        }
    }
}
