// UWP platform stand-in: Windows.ApplicationModel.Resources (the app's strings, read from its embedded Resources.resw).
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Windows.ApplicationModel.Resources
{
    public sealed class ResourceLoader
    {
        /// <summary>The app's only string table (Strings/en-US/Resources.resw), embedded under this name.</summary>
        private const string ResourceName = "en-US/Resources.resw";

        private static ResourceLoader _current;

        private readonly Dictionary<string, string> _strings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private ResourceLoader()
        {
            using (var stream = typeof(ResourceLoader).Assembly.GetManifestResourceStream(ResourceName))
            {
                if (stream == null)
                    return;
                // A resw entry "A.Text" is the resource "A/Text"; names are not case-sensitive, as on the platform.
                foreach (var data in XDocument.Load(stream).Root.Elements("data"))
                    _strings[((string)data.Attribute("name")).Replace('.', '/')] = (string)data.Element("value") ?? "";
            }
        }

        public static ResourceLoader GetForCurrentView() => _current ?? (_current = new ResourceLoader());

        /// <summary>The string for a resource name such as "A/Text" or "Key"; empty when there is none.</summary>
        public string GetString(string resource) =>
            resource != null && _strings.TryGetValue(resource, out var value) ? value : string.Empty;
    }
}
