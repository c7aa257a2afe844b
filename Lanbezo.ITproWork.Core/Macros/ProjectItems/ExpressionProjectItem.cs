/*
 * Turns a short expression or statement sequence into an Evaluator class whose Eval method returns
 * the last value.
 */
using System;
using System.Linq;
using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.Core.Macros.ProjectItems
{
    [Serializable,Iconless]
    public class ExpressionProjectItem : MacroProjectItem
    {
        public string Language { get; set; }
        public string Source { get; set; }

        /// <summary>
        /// Wraps the stored Source, which must be set, because calling Contains on a null string
        /// throws.
        /// </summary>
        public string GetSource()
        {
            return GetSource(this.Source);
        }

        public string GetSource(string s)
        {

            string code = s;

            // Code that contains "return " anywhere is kept as is; otherwise the final statement
            // becomes the returned value. For example, "a = 1; a + 2;" loses its trailing ';',
            // gets "return " after the last remaining ';', and ends as "a = 1;return  a + 2;". A
            // lone "1 + 2" becomes "return 1 + 2;".
            if (!code.Contains("return "))
            {
                if (code.Trim().EndsWith(";"))
                {
                    code = code.TrimEnd();
                    code = code.Substring(0, code.Length - 1);
                }
                int i = code.LastIndexOf(';');
                if (i != -1)
                    code = code.Insert(i + 1, "return ");
                else
                    code = "return " + code;
            }

            if (!code.Trim().EndsWith(";"))
                code += ";";

            // Inside Eval the code can read the value and values parameters.
            string src = @"using System; 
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
using Lanbezo.ITproWork.Core.Macros;
using Lanbezo.ITproWork.Core.Requests;
using Lanbezo.ITproWork.Core.Responses;
using Lanbezo.ITproWork.Core.Tasks;
                  
namespace Lanbezo.ITproWork.Core.Macros.Runtime 
{
    public class Evaluator : Macro
    {
        public object Eval(object value, object[] values) 
        {
            " + code +
                    @"                    
        }        
    }
}
";
            return src;
        }
    }
}
