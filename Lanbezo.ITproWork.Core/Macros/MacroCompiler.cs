/*
 * Compiles C# or Visual Basic macro source at run time into an in-memory assembly and calls
 * methods on the resulting object by reflection. Compiler turns a MacroProject into a Type through
 * CodeDOM. MacroHost holds one project and compiles it on the first Run. It then creates an
 * instance, which must derive from Macro, and hands it its Context through InitMacro. Failures are
 * logged or shown in a message box and yield null. Evaluate wraps a single C# expression in a
 * project and runs its Eval method.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Lanbezo.ITproWork.Core.Common;

namespace Lanbezo.ITproWork.Core.Macros
{
    /// <summary>
    /// This class handles Macros: Compiling and evaluating.
    /// </summary>
    public static class Compiler
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof (Compiler));

        /// <summary>
        /// Returns the MainClass type, or null in these cases: the project is null, the language
        /// has no provider, compilation reports errors, the class is not in the assembly, or an
        /// exception was logged. results is filled whenever compilation ran, so callers can read
        /// the errors even when null is returned.
        /// </summary>
        public static Type CompileTypeFromProject(MacroProject macroProject, string assemblyName, out CompilerResults results)
        {
            results = null;
            if (macroProject == null)
            {
                return null;
            }
            try
            {
                CodeDomProvider provider = GetProvider(macroProject.Language);
                if (provider == null)
                {
                    return null;
                }

                // Compile
                var compilerParams = new CompilerParameters();
                if (macroProject.References != null)
                {
                    foreach (string reference in macroProject.References)
                    {
                        // Repeated reference entries are added only once.
                        if (!compilerParams.ReferencedAssemblies.Contains(reference))
                        {
                            compilerParams.ReferencedAssemblies.Add(reference);
                        }
                    }
                }

                compilerParams.GenerateExecutable = false;
                compilerParams.GenerateInMemory = true;
                compilerParams.IncludeDebugInformation = true;
                compilerParams.OutputAssembly = assemblyName;
                // The /lib switch adds the .NET Framework 4.0 reference assemblies folder under
                // Program Files to the compiler's search path for referenced assemblies.
                compilerParams.CompilerOptions = string.Format(" /lib:\"{0}\"", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles),
                    "Reference Assemblies\\Microsoft\\Framework\\.NETFramework\\v4.0")) ?? "";

                // The project's main source text is compiled as one snippet unit.
                var cu = new CodeSnippetCompileUnit(macroProject.GetMainSource());
                results = provider.CompileAssemblyFromDom(compilerParams, cu);
                if (results.Errors.HasErrors)
                {
                    // Each error is logged as a warning, and the method then returns null.
                    foreach (CompilerError error in results.Errors)
                    {
                        Log.Warn("Line number " + error.Line + " Column:" + error.Column + ", Error Number: " + error.ErrorNumber + ", '" + error.ErrorText + ";" + Environment.NewLine + Environment.NewLine);
                    }
                }
                else
                {
                    return results.CompiledAssembly.GetType(macroProject.MainClass);
                }
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }
            return null;
        }

        /// <summary>
        /// Matches names exactly and case-sensitively. "C#" or "CSharp" gives a C# provider, and
        /// "VB" or "VisualBasic" a VB provider, both set to compiler version v4.0. Any other value,
        /// including null, gives null.
        /// </summary>
        public static CodeDomProvider GetProvider(string language)
        {
            CodeDomProvider provider = null;
            var pco = new Dictionary<string, string> { { "CompilerVersion", "v4.0" } };
            switch (language)
            {
                case "C#":
                case "CSharp":
                    provider = new Microsoft.CSharp.CSharpCodeProvider(pco);
                    break;
                case "VB":
                case "VisualBasic":
                    provider = new Microsoft.VisualBasic.VBCodeProvider(pco);
                    break;
            }
            return provider;
        }

        /// <summary>
        /// Builds a C# expression project and evaluates it with errors logged rather than shown. A
        /// null result, including one from a failed compile or run, becomes "".
        /// </summary>
        public static string Evaluate(Context context, string expression, object[] parameters)
        {
            var macroHost = new MacroHost(context, MacroProject.CreateExpression("C#", expression));
            object result = macroHost.Eval(false, parameters);
            return result == null ? "" : result.ToString();
        }
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public class Macro
    {
        public Context Context;
        public bool ReadyToRun = false;
        
        /// <summary>
        /// Stores the context; the returned true becomes ReadyToRun.
        /// </summary>
        public bool InitMacro(Context context)
        {
            Context = context;

            return true;
        }
    }

    [Serializable]
    public sealed class MacroHost
    {
        [NonSerialized]
        [System.Xml.Serialization.XmlIgnore]
        public Context Context;

        [System.Xml.Serialization.XmlIgnore]
        public Macro CompiledMacro;

        [System.Xml.Serialization.XmlIgnore]
        public Type MacroType;

        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof (MacroHost));

        public MacroHost(Context context, MacroProject macroProject)
        {
            Context = context;
            MacroProject = macroProject;
        }

        public MacroProject MacroProject { get; set; }

        /// <summary>
        /// Clears the previous instance, compiles, and creates an instance through the type's
        /// public parameterless constructor. If that instance is not a Macro, it logs and returns
        /// null instead of the results. On compile errors, each error is shown in a message box
        /// when showErrors is true and logged otherwise.
        /// </summary>
        public CompilerResults Compile(bool showErrors)
        {
            CompilerResults results = null;
            CompiledMacro = null;
            try
            {
                if (MacroProject == null)
                {
                    return null;
                }
                MacroType = Compiler.CompileTypeFromProject(MacroProject, "", out results);
                if (MacroType != null)
                {
                    CompiledMacro = Activator.CreateInstance(MacroType) as Macro;
                    if (CompiledMacro == null)
                    {
                        Log.Error("Cannot instantiate macro " + MacroType);
                        return null;
                    }
                    // InitMacro's result decides whether Run invokes anything.
                    CompiledMacro.ReadyToRun = CompiledMacro.InitMacro(Context);
                }
                else if (results != null)
                {
                    foreach (CompilerError error in results.Errors)
                    {
                        var text = "Line number " + error.Line + " Column: " + error.Column + ", Error Number: " + error.ErrorNumber + ", '" + error.ErrorText + ";" + Environment.NewLine + Environment.NewLine;
                        if (showErrors)
                        {
                            System.Windows.Forms.MessageBox.Show(text);
                        }
                        else
                        {
                            Log.Error(text);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
            }
            return results;
        }

        public object Run(bool showErrors)
        {
            return Run(showErrors, MacroProject.MainMethod, new object[]{});
        }

        /// <summary>
        /// Compiles when either the type or the instance is missing. An empty methodName falls back
        /// to MainMethod, and only public instance methods are found. Returns null when compilation
        /// fails, the macro is not ready, or the call throws.
        /// </summary>
        public object Run(bool showErrors, string methodName, object[] parameters)
        {
            if (MacroType == null || CompiledMacro == null)
            {
                Compile(showErrors);
            }
            if (MacroType == null || CompiledMacro == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(methodName) && MacroProject != null)
            {
                methodName = MacroProject.MainMethod;
            }
            object obj = null;
            try
            {
                if (CompiledMacro.ReadyToRun)
                {
                    // InvokeMember wraps an exception thrown inside the macro, so the macro's own
                    // message is in InnerException below.
                    obj = MacroType.InvokeMember(methodName, BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, CompiledMacro, parameters);
                }
            }
            catch (Exception ex)
            {
                string text = ex.Message + Environment.NewLine + ex.StackTrace;
                if (ex.InnerException != null)
                {
                    text = "InnerException: " + ex.InnerException.Message + Environment.NewLine + ex.InnerException.StackTrace + "OuterException: " + text;
                }
                if (showErrors)
                {
                    System.Windows.Forms.MessageBox.Show(text);
                }
                // Errors are always logged, and also shown when showErrors is true.
                Log.Error(text);
            }
            return obj;
        }

        /// <summary>
        /// Calls the macro's public Eval with two arguments: the first parameter, or null when
        /// there is none, and the whole array. Example: {3, "x"} gives Eval(3, {3, "x"}).
        /// </summary>
        public object Eval(bool showErrors, object[] parameters)
        {
            object parameter = null;
            if (parameters != null && parameters.Length > 0)
            {
                parameter = parameters[0];
            }
            return Run(showErrors, "Eval", new object[] { parameter, parameters});
        }

        /// <summary>
        /// The next Run recompiles; the project and context are kept.
        /// </summary>
        public void Reset()
        {
            MacroType = null;
            CompiledMacro = null;
        }
    }
}
