/*
 * Resolves serialized type names against assemblies already loaded in the current application
 * domain, matching only the simple assembly name so that version, culture and key token
 * differences are ignored.
 */
#region

using System;
using System.Reflection;
using System.Runtime.Serialization;

#endregion

namespace Lanbezo.Utilities
{
	public class BinaryFormatterBinder : SerializationBinder
	{
		public override Type BindToType( string assemblyName, string typeName )
		{
			Type typeToDeserialize = null;

			String[] args = assemblyName.Split(',');
			String assemblySimpleName = args[0];

			Assembly[] currAssemblies = AppDomain.CurrentDomain.GetAssemblies();
			foreach ( Assembly dll in currAssemblies )
			{
				if (dll.FullName != null)
				{
					string[] dllArgs = dll.FullName.Split(',');
					if (assemblySimpleName == dllArgs[0])
					{
						// The first loaded assembly with that simple name is the only one
						// searched; if no name matches, null is returned.
						typeToDeserialize = dll.GetType(typeName);
						break;
					}
				}
			}
			return typeToDeserialize;
		}
	}
}
