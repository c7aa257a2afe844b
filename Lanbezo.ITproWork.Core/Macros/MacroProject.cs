/*
 * Describes a compilable macro as a serializable project: XML attributes hold the entry point
 * (MainClass, MainMethod, ReturnType) and build settings, while Items holds the code. The
 * constructors fill in defaults and, given raw source, wrap it with CodeProjectItem.GetSource into
 * a MacroHost class. CreateExpression does the same with ExpressionProjectItem for an
 * Evaluator.Eval that returns object. GetMainSource later hands back the generated source of the
 * first code or expression item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Specialized;
using System.Reflection;
using Lanbezo.ITproWork.Core.Macros.ProjectItems;


namespace Lanbezo.ITproWork.Core.Macros
{
    [Serializable]
    public class MacroProject
    {
        /// <summary>
        /// XmlSerializer omits an attribute whose value equals its DefaultValue. The constructor
        /// sets some of these properties to values other than their declared default, for example
        /// ActiveConfiguration to "Debug", so those values are written out.
        /// </summary>
        [DefaultValue("")]
        [XmlAttribute]
        public string ActiveConfiguration { get; set; }
        [DefaultValue("")]
        [XmlAttribute]
        public string ActivePlatform { get; set; }
        [DefaultValue("")]
        [XmlAttribute]
        public string AssemblyName { get; set; }
        public List<string> ConfigurationNames { get; set; }
        public string Directory { get; set; }
        public string FileName { get; set; }

        [XmlAttribute]
        public bool IsStartable { get; set; }
        public List<MacroProjectItem> Items { get; set; }
        
        [DefaultValue("C#")]
        [XmlAttribute]
        public string Language { get; set; }
        
        [XmlAttribute]
        [DefaultValue("")]
        public string Name { get; set; }
        public List<string> PlatformNames { get; set; }
        [DefaultValue("")]
        [XmlAttribute]
        public string RootNamespace { get; set; }
        public StringCollection References { get; set; }
        [DefaultValue("Lanbezo.ITproWork.Core.Macros.Runtime.MacroHost")]
        [XmlAttribute]
        public string MainClass { get; set; }
        [XmlAttribute]
        [DefaultValue("Main")]
        public string MainMethod { get; set; }
        [XmlAttribute]
        [DefaultValue("void")]
        public string ReturnType { get; set; }


        /// <summary>
        /// Returns the Source of the first item that is a CodeProjectItem or ExpressionProjectItem,
        /// skipping items of any other type. A null or empty Items list, or one containing neither
        /// kind, gives an empty string.
        /// </summary>
        public string GetMainSource()
        {
            if (this.Items == null || this.Items.Count == 0)
            {
                return "";
            }

            foreach (MacroProjectItem item in this.Items)
            {
                if (item is CodeProjectItem)
                {
                    CodeProjectItem cpi = item as CodeProjectItem;
                    return cpi.Source;
                }                
                if (item is ExpressionProjectItem)
                {
                    ExpressionProjectItem epi = item as ExpressionProjectItem;
                    return epi.Source;
                }
            }          
                    
            return "";
        }


        /// <summary>
        /// By default the entry point is MacroHost.Main returning void. References lists framework
        /// assemblies plus the file path of the currently executing assembly.
        /// </summary>
        public MacroProject()
        {
            Language = "C#";
            MainClass = "Lanbezo.ITproWork.Core.Macros.Runtime.MacroHost";
            MainMethod = "Main";
            ReturnType = "void";
            ActiveConfiguration = "Debug";
            ActivePlatform = "Any CPU";
            RootNamespace = "Lanbezo.ITproWork.Core.Macros.Runtime";
            Items = new List<MacroProjectItem>();
            References = new StringCollection
                { "System.dll", "System.Core.dll", "System.Xml.dll", "System.Data.dll", "System.Data.Linq.dll", "System.Windows.Forms.dll", "WindowsBase.dll", "Lanbezo.ITproWork.Core.dll", Assembly.GetExecutingAssembly().Location };
        }

        /// <summary>
        /// Passes an empty mainClass, so the source is always wrapped into MacroHost.Main with a
        /// void return.
        /// </summary>
        public MacroProject(string language, string source)
            : this(language, source, "", "", "void") { }

        public MacroProject(string language, string source, string mainClass, string mainMethod, string returnType)
            : this()
        {

            CodeProjectItem e = new CodeProjectItem
            {
                Language = language,
                Source = source
            };

            // Without a main class, the source is treated as a method body and the entry point
            // falls back to MacroHost.Main. For example, "Run();" with returnType "int" becomes a
            // MacroHost whose Main returns int. A caller-supplied mainClass leaves the source
            // unchanged, as a complete unit.
            if (string.IsNullOrEmpty(mainClass))
            {
                mainClass = "Lanbezo.ITproWork.Core.Macros.Runtime.MacroHost";
                mainMethod = "Main";
                e.Source = e.GetSource(returnType, source);
            }

            MainClass = mainClass;
            MainMethod = mainMethod;
            ReturnType = returnType;
            Items.Add(e);

        }

        /// <summary>
        /// Builds a project whose entry point is Evaluator.Eval returning object, and wraps the
        /// expression through ExpressionProjectItem.GetSource. References and RootNamespace still
        /// come from the parameterless constructor.
        /// </summary>
        public static MacroProject CreateExpression(string language, string source)
        {
            MacroProject e = new MacroProject()
            {
                MainClass = "Lanbezo.ITproWork.Core.Macros.Runtime.Evaluator",
                ReturnType = "object",
                MainMethod = "Eval",
                Language = language
            };

            ExpressionProjectItem item = new ExpressionProjectItem
            {
                Language = language
            };

            item.Source = item.GetSource(source);
            e.Items.Add(item);
            return e;
        }



    }
}
