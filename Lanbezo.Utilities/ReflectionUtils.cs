/*
 * Finds types by reflection: concrete subclasses of a base type in loaded assemblies whose full
 * name starts with Lanbezo, in extra assemblies loaded by name, and in DLLs found in a folder
 * beside the executable named after the base type. Results of the named and folder searches are
 * kept in static dictionaries for the life of the process, so assemblies loaded later are not
 * picked up for a key already cached. The class also resolves type names regardless of the
 * assembly version they name.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using log4net;

#endregion

namespace Lanbezo.Utilities
{
	public static class ReflectionUtils
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(ReflectionUtils));

		/// <summary>
		/// The key joins the base type's assembly-qualified name, the serializable flag and the
		/// extra assembly names, for example "...|True|" when there are no extras.
		/// </summary>
		private static readonly Dictionary< string, List< Type > > TypeCache = new Dictionary< string, List< Type > >();

		private static readonly Dictionary< Type, List< Type > > ExternalTypeCache = new Dictionary< Type, List< Type > >();

		public static List< Type > GetTypesOf(Assembly ass, Type baseType, bool serializableOnly)
		{
			List< Type > r = new List< Type >();
			try
			{
				if (ass == null)
					return r;
				
				Type[] dllTypes = ass.GetExportedTypes();
				foreach(Type t in dllTypes)
				{
					// Only concrete classes pass, and because IsSubclassOf is strict the base type
					// itself is excluded.
					if (!t.IsAbstract && !t.IsInterface)
					{
						bool add = true;
						if (serializableOnly)
						{
							// The Serializable marker is read from t itself only.
							object[] attribs = t.GetCustomAttributes(typeof (SerializableAttribute), false);
							add = attribs.Length > 0;
						}
						if (add && t.IsSubclassOf(baseType))
						{
							r.Add(t);
						}
					}
				}
			}
			catch(Exception ex)
			{
				// A failure, for example a dependency that cannot load during GetExportedTypes, is
				// logged and the types gathered before it are returned.
				Log.Error("", ex);
			}
			return r;
		}

		public static List< Type > GetTypesOf(Type baseType, bool serializableOnly, IEnumerable<string> additionalAssemblies = null)
		{
			List< Type > r;
			string key = baseType.AssemblyQualifiedName + "|" + serializableOnly + "|" + (additionalAssemblies == null ? "" : string.Join("|", additionalAssemblies));
			if (TypeCache.TryGetValue(key, out r))
				return r;

			r = new List< Type >();
			Assembly[] currAssemblies = AppDomain.CurrentDomain.GetAssemblies();
			foreach ( Assembly ass in currAssemblies )
			{
				string name = ass.FullName;
				if (!string.IsNullOrEmpty(name))
				{
					if(name.StartsWith("Lanbezo"))
					{
						r.AddRange(GetTypesOf(ass, baseType, serializableOnly));
					}
				}
			}

			if (additionalAssemblies != null)
			{
				foreach (var ad in additionalAssemblies)
				{
					try
					{
						Assembly ass = Assembly.Load(ad);
						if (ass == null) 
							continue;
						var adAss = ass.FullName;
						if (String.IsNullOrEmpty(adAss))
							continue;
						// The loaded assembly's full name must start with the requested string, so
						// "Foo.Bar" matches "Foo.Bar, Version=...".
						if (adAss.StartsWith(ad))
						{
							r.AddRange(GetTypesOf(ass, baseType, serializableOnly));
						}
					}
					catch(Exception ex)
					{
						Log.Error("", ex);
					}
				}
			}
			// Cached even when empty, so a search that found nothing is not repeated for the same
			// key; callers receive this cached list itself.
			TypeCache[key] = r;
			return r;
		}

		public static List<Type> GetAllTypesOf(Type baseType, bool serializableOnly, IEnumerable<string> assemblies = null)
		{
			// The cached list is copied, so adding the folder types leaves the cache entry
			// unchanged.
			var types = new List<Type>(GetTypesOf(baseType, serializableOnly, assemblies));
			types.AddRange(GetExternalTypesOf(baseType, serializableOnly));
			return types;
		}

		/// <summary>
		/// Every exported type of the loaded Lanbezo assemblies, uncached and unfiltered; an
		/// assembly whose types cannot be read is logged and skipped.
		/// </summary>
		public static List<Type> GetAllTypes()
		{
			List< Type > r = new List< Type >();
			Assembly[] currAssemblies = AppDomain.CurrentDomain.GetAssemblies();
			foreach ( Assembly ass in currAssemblies )
			{
				string name = ass.FullName;
				if (!string.IsNullOrEmpty(name))
				{
					if(name.StartsWith("Lanbezo"))
					{
						try
						{
							Type[] types = ass.GetExportedTypes();
							r.AddRange(types);
						}
						catch(Exception ex)
						{
							Log.Error("", ex);
						}
					}
				}
			}
			return r;
		}

		public static List< Type > GetExternalTypesOf(Type type, bool serializableOnly)
		{
			List< Type > r;
			if (ExternalTypeCache.TryGetValue(type, out r))
				return r;

			r = new List< Type >();
			// For base type Foo this looks for *.dll files in a folder named Foo beside the
			// executable.
			string s = Path.Combine(CommonUtils.GetFolder(), type.Name);
			// A missing folder returns an empty list without caching it, so the folder is checked
			// again on the next call.
			if (!Directory.Exists(s))
				return r;

			DirectoryInfo di = new DirectoryInfo(s);
			FileInfo[] fi = di.GetFiles("*.dll");
			foreach(FileInfo fileInfo in fi)
			{
				String fn = fileInfo.ToString();
				Assembly ass = Assembly.LoadFile(fn);
				List < Type > tp = GetTypesOf(ass, type, serializableOnly);
				r.AddRange(tp);
			}
			ExternalTypeCache[type] = r;
			return r;
		}

		public static List<T> InstantiateAllTypesOf< T >(bool serializableOnly)
		{
			List < T > r = new List < T >();
			List < Type > tp = GetAllTypesOf(typeof(T), serializableOnly);
			foreach(Type t in tp)
			{
				// Unlike ExtensionList.InstantiateAllTypes, a constructor failure here propagates
				// to the caller.
				T te = (T)Activator.CreateInstance(t);
				r.Add(te);
			}
			return r;
		}

		// http://stackoverflow.com/questions/1929755/will-type-gettype-work-with-dynamically-loaded-assemblies
		public static Type GetTypeFromAnyAssemblyVersion(String typeName)
		{
			ResolveEventHandler ev = OnAssemblyResolve;
			try
			{
				AppDomain.CurrentDomain.AssemblyResolve += ev;
				_isGetTypeRunningOnThisThread = true;
				// Returns null if the type still cannot be found, since this Type.GetType overload
				// does not throw for that.
				return Type.GetType(typeName);
			}
			finally
			{
				// The finally block clears the flag and detaches the handler even if GetType
				// throws, so later resolutions are unaffected.
				_isGetTypeRunningOnThisThread = false;
				AppDomain.CurrentDomain.AssemblyResolve -= ev;
			}
		}

		/// <summary>
		/// Thread-static, so a resolve event raised on a thread where this lookup is not running is
		/// ignored.
		/// </summary>
		[ThreadStatic]
		private static bool _isGetTypeRunningOnThisThread;

		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			Assembly asm = null;
			if (_isGetTypeRunningOnThisThread)
			{
				var fullToShortNameAssemblyName = new AssemblyName(args.Name);
				if (fullToShortNameAssemblyName.Name != args.Name)
					asm = ((AppDomain)sender).Load(fullToShortNameAssemblyName.Name);
			}
			return asm;
		}
	}
}
