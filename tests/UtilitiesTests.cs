using System.CodeDom.Compiler;
using System.IO;
using Lanbezo.Utilities;
using Microsoft.CSharp;
using Xunit;

namespace ITproWork.Tests
{
    public class PluginBase
    {
    }

    public class NamedAssemblyPlugin : PluginBase
    {
    }

    public class UtilitiesTests
    {
        [Fact]
        public void PluginTypesAreFoundInNamedAssembliesAndOnceInTheirFolder()
        {
            Assert.Equal(new[] { typeof(NamedAssemblyPlugin) }, ReflectionUtils.GetTypesOf(typeof(PluginBase), false, new[] { "ITproWork.Tests" }));

            // A plug-in assembly in the folder named after the base type, beside the program.
            string folder = Path.Combine(CommonUtils.GetFolder(), typeof(PluginBase).Name);
            Directory.CreateDirectory(folder);
            var parameters = new CompilerParameters(new[] { typeof(PluginBase).Assembly.Location }, Path.Combine(folder, "Plugin.dll"));
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, "public class FolderPlugin : ITproWork.Tests.PluginBase { }");
            Assert.False(results.Errors.HasErrors);

            Assert.Equal("FolderPlugin", Assert.Single(ReflectionUtils.GetAllTypesOf(typeof(PluginBase), false)).Name);
            Assert.Single(ReflectionUtils.GetAllTypesOf(typeof(PluginBase), false));
            Directory.Delete(folder, true);
        }
    }
}
