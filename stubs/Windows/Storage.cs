// UWP platform stand-in: Windows.Storage (the app's data folder, kept under the folder that SOLITAIRE_DATA names).
using System;
using System.IO;

namespace Windows.Storage
{
    public sealed class ApplicationData
    {
        public static ApplicationData Current { get; } = new ApplicationData();

        /// <summary>
        /// The folder for this device's data: LocalState under SOLITAIRE_DATA (default ~/.solitaire), read on each
        /// access and created when missing.
        /// </summary>
        public StorageFolder LocalFolder => new StorageFolder(global::System.IO.Path.Combine(Root, "LocalState"));

        private static string Root
        {
            get
            {
                var root = Environment.GetEnvironmentVariable("SOLITAIRE_DATA");
                return string.IsNullOrEmpty(root)
                    ? global::System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".solitaire")
                    : root;
            }
        }
    }

    public sealed class StorageFolder
    {
        internal StorageFolder(string path)
        {
            Directory.CreateDirectory(path);
            Path = path;
        }

        /// <summary>The folder's full path; plain file access under it is fine.</summary>
        public string Path { get; }

        public string Name => global::System.IO.Path.GetFileName(Path);
    }
}
