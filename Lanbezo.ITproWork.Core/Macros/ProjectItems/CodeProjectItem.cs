/*
 * Holds a macro's language and source, and can wrap a bare method body into a complete MacroHost
 * class.
 */
using System;
using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.Core.Macros.ProjectItems
{
    [Serializable, Iconless]
    public class CodeProjectItem : MacroProjectItem
    {
        public string Language { get; set; }
        public string Source { get; set; }
       
        /// <summary>
        /// Splices returnType and s into a fixed template containing the using directives, a
        /// MacroHost class derived from Macro, and a Main(params object[] parameters) method. The
        /// Language and Source properties are not read here. When returnType is not void, s must
        /// contain its own return statement.
        /// </summary>
        public string GetSource(string returnType, string s)
        {

            string code = @"using System;
using System.Collections.Generic; 
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;
using System.Data.Linq;
using System.Windows.Forms;
using Lanbezo.ITproWork.Core;
using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Common;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.ITproWork.Core.Interfaces;
using Lanbezo.ITproWork.Core.Macros;
using Lanbezo.ITproWork.Core.Requests;
using Lanbezo.ITproWork.Core.Responses;
using Lanbezo.ITproWork.Core.Tasks;

namespace Lanbezo.ITproWork.Core.Macros.Runtime
{
    public class MacroHost : Macro
    {
        public " + returnType + @" Main(params object[] parameters)
        {
            " + s +
@"
        }
    }
}
";

            return code;
            
        }
 
    }


}
