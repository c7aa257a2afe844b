/*
 * A settable record describing a project by name, description, platform, environment,
 * technologies, language and path, plus a string-to-string dictionary for any further values.
 */
using System.ComponentModel;

using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.Core.Classes
{
    public class Project
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Platform { get; set; }
        public string DevelopmentEnvironment { get; set; }
        public string Technologies { get; set; }
        public string Language { get; set; }
        public string Path { get; set; }
        public SerializableDictionary<string, string> Data { get; set; }

        public Project()
        {
            // Data starts out empty, not null.
            Data = new SerializableDictionary<string, string>();
        }
    }
}
