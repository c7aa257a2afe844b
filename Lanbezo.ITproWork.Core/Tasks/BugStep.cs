/*
 * Holds one step's Text, with an empty public parameterless constructor.
 */
using System.Xml.Serialization;
using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.Core.Tasks
{
    public class BugStep
    {
        public string Text { get; set; }

        public BugStep()
        {
        }
    }
}
