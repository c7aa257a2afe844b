/*
 * A list of Extension objects that can fill itself with one instance of every discovered concrete
 * subclass of T, ordered by descending priority, and that offers lookups by name, id and type. It
 * also renders itself as C# collection initializer text, so Extension.AppendValue can embed it
 * through IGetFieldValueString.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Lanbezo.Utilities.Interfaces;
using log4net;

#endregion

namespace Lanbezo.Utilities
{
	[Serializable]
	public class ExtensionList<T> : List< T >, IExtensionList, IGetFieldValueString where T: Extension
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(ExtensionList<T>));

		public ExtensionList() {}

		public void FillDefaultList()
		{
			if (Utils.IsXmlSerializerCall())	// don't populate list, we want it as is
				return;

			InstantiateAll();
		}

		public void InstantiateAll()
		{
			// Covers serializable subclasses from loaded Lanbezo assemblies and from the DLL
			// folder named after T.
			List< Type > types = ReflectionUtils.GetAllTypesOf(typeof(T), true);
			Log.Debug("InstantiateAll: " + types.Count + " serializable types found");
			InstantiateAllTypes(types);
		}

		public void InstantiateAllTypes(IEnumerable< Type > types)
		{
			foreach(Type t in types)
			{
				try
				{
					// A type whose constructor throws, or that has no parameterless constructor,
					// is logged and skipped, so one failing type does not stop the others.
					T x = Activator.CreateInstance(t) as T;
					if (x != null)
						this.Add(x);
				}
				catch(Exception ex)
				{
					Log.Error("", ex);
				}
			}
			// Comparing y to x sorts the highest priority first; List.Sort is not stable, so
			// entries with equal priority may end up in any order.
			this.Sort((x, y) => y.Priority.CompareTo(x.Priority));
		}

		public T this[ string name ]
		{
			get
			{
				// SingleOrDefault throws if two entries share the name, whereas FindByName returns
				// the first one.
				return this.SingleOrDefault(@extension => @extension.Name == name);
			}
		}

		/// <summary>
		/// Returns the entries from the start up to and including lastExtension, compared by
		/// reference, or an empty list if lastExtension is absent; for example [A, B, C] with B
		/// gives [A, B].
		/// </summary>
		public ExtensionList< T > GetUpTo(Extension lastExtension)
		{
			ExtensionList< T > r = new ExtensionList< T >();
			foreach (T t in this)
			{
				r.Add(t);
				if (t == lastExtension)
					return r;
			}
			r.Clear();
			return r;
		}
		
		public ExtensionList< T > GetByType(Type t)
		{
			ExtensionList< T > r = new ExtensionList< T >();
			foreach (var e in this)
			{
				// IsInstanceOfType also matches subclasses and interface implementations, while
				// the string overload below matches only the exact simple type name.
				if (t.IsInstanceOfType(e))
					r.Add(e);
			}
			return r;	
		}

		public ExtensionList< T > GetByType(string t)	// filter by type name
		{
			ExtensionList< T > r = new ExtensionList< T >();
			foreach (var e in this)
			{
				if (e.GetType().Name == t)
					r.Add(e);
			}
			return r;
		}

		public bool ContainsType(Type type)
		{
			// T itself and unrelated types return false; only strict subclasses count, and they
			// must match an entry's type exactly.
			if (!type.IsSubclassOf(typeof(T)))
				return false;

			foreach (T t in this)
			{
				if (t.GetType() == type)
					return true;
			}
			return false;
		}
		
		public T FindById(String id)
		{
			return this.FirstOrDefault(e => e.Id == id);
		}

		public bool ContainsId(String id)
		{
			return FindById(id) != null;
		}

		public T FindByName(String name)
		{
			return this.FirstOrDefault(e => e.Name == name);
		}
		
		public bool ContainsName(String name)
		{
			return FindByName(name) != null;
		}

		public T FindByType(Type type)
		{
			if (type == null)
				return default(T);
			// Matches the exact type or any subclass; a null type returns null instead of
			// throwing.
			return this.FirstOrDefault(e => e.GetType() == type || e.GetType().IsSubclassOf(type));
		}

		public string GetNamedInitializers()
		{
			string s = "";
			foreach(Extension e in this)
			{
				if (!String.IsNullOrEmpty(s))
					s += ", ";
				// Each entry reads like new MyExt { Name = "a" } followed by a space.
				s += "new " + e.TypeStr() + " { " + e.GetNamedInitializers() + " } ";
			}
			return s;
		}

		public override string ToString()
		{
			return "new " + this.GetType() + " { " + GetNamedInitializers() + " }";
		}

		public string GetFieldValueString()
		{
			return this.ToString();
		}

		public bool IsAllHaveSamePriority()
		{
			// An empty list counts as having the same priority throughout.
			if (Count == 0) return true;
			var e = this[0];
			var priority = e.Priority;
			return this.All(extension => extension.Priority == priority);
		}

		public T GetDefaultExtension()
		{
			if (Count == 0)
				return default(T);
			// With equal priorities the first entry is returned; otherwise the strict > keeps the
			// first entry with the highest priority.
			if (IsAllHaveSamePriority())
				return this[0];
			
			// return the extension with the greatest priority
			int p = Int32.MinValue;
			T e = default(T);
			foreach(T ex in this)
			{
				if (ex.Priority > p)
				{
					p = ex.Priority;
					e = ex;
				}
			}
			return e;
		}
	}
};
