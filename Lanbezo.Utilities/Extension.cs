/*
 * Base type for pluggable, XML-serializable components that carry a name, description, id and
 * priority. It discovers concrete subclasses through ReflectionUtils, including those in DLLs
 * placed in a folder named after an abstract subclass. It can also render an instance's
 * non-default properties as C#-style object initializer text. Property lists are cached per
 * runtime type in a static dictionary shared by all instances, and UI loading and saving are left
 * to subclasses through empty virtual hooks.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Lanbezo.Utilities.Interfaces;
using log4net;

#endregion

namespace Lanbezo.Utilities
{
	[Serializable]
	public abstract class Extension
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof (Extension));

		[NonSerialized]
		[XmlIgnore]
		private static List<Type> _typeCache;

		[NonSerialized]
		[XmlIgnore]
		private static readonly Dictionary<Type, PropertyInfo[]> PropertyCache = new Dictionary<Type, PropertyInfo[]>();

		[DefaultValue("")]
		[XmlAttribute]
		public string Name { get; set; }

		[DefaultValue("")]
		[XmlAttribute]
		public string Description { get; set; }

		[DefaultValue("")]
		[XmlAttribute]
		public string Id { get; set; }

		[XmlAttribute]
		[DefaultValue(0)]
		public int Priority { get; set; }

		[XmlIgnore]
		[Category("Runtime")]
		public bool IsInitialized { get; set; }

		public static List<Type> GetTypes()
		{
			// An empty cache counts as unfilled, so a lookup that found nothing is retried on the
			// next call.
			if (_typeCache == null || _typeCache.Count == 0)
			{
				// Concrete subclasses from loaded Lanbezo assemblies, serializable or not; the
				// list is copied, so adding to it leaves ReflectionUtils' cache unchanged.
				_typeCache = new List<Type>(ReflectionUtils.GetTypesOf(typeof(Extension), false));
				// The abstract bases are looked up among all types, as the list above holds none.
				foreach(var type in ReflectionUtils.GetAllTypes().Where(t => t.IsSubclassOf(typeof(Extension))))
				{
					if (type.IsAbstract)
					{
						// found only a base class, instantiate it's children too
						var types = ReflectionUtils.GetExternalTypesOf(type, false);
						// Types found in the DLL folder of each abstract subclass are appended
						// after the ones found directly.
						if (types != null && types.Count > 0)
							_typeCache.AddRange(types);
					}
				}
			}
			return _typeCache;
		}
		
		public static void CreateNew< T >(String typeName, ref T ext) where T: Extension
		{
			// An empty type name clears the reference even when it already held an instance.
			if (String.IsNullOrEmpty(typeName))
			{
				ext = null;
				return;
			}
			// An existing instance is kept as is, even if its type differs from typeName.
			if (ext == null)
			{
				// Unless typeName is assembly-qualified, Type.GetType looks only in the calling
				// assembly and the core library; an unresolved name, or a type that is not a T,
				// leaves ext null.
				Type t = Type.GetType(typeName);
				if (t != null)
					ext = Activator.CreateInstance(t) as T;
				else
					ext = null;
			}
		}

		/// <summary>
		/// Builds a comma-separated "Name = value" list of the properties worth writing, in the
		/// order GetProperties returns them.
		/// </summary>
		public string GetNamedInitializers(IEnumerable<string> excludeProperties = null)
		{
			string s = "";

			Type t = this.GetType();
			PropertyInfo[] properties;
			if (!PropertyCache.TryGetValue(t, out properties))
			{
				properties = t.GetProperties();
				PropertyCache[t] = properties;
			}

			// Turned into a list once, so Contains can be called for each property without
			// enumerating the caller's sequence again.
			var propertiesToExclude = excludeProperties == null ? new List<string>() : excludeProperties.ToList();
			foreach(var p in properties)
			{
				if (propertiesToExclude.Contains(p.Name))
					continue;

				object initVal = p.GetValue(this, null);
				// Empty strings and empty lists are dropped before the attribute checks.
				if (initVal is String && String.IsNullOrEmpty(initVal as String)) 
					continue;
				
				if (initVal is IList && (initVal as IList).Count == 0) 
					continue;
				
				object[] attribsXmlIgnore = p.GetCustomAttributes(typeof(XmlIgnoreAttribute), false);
				if (attribsXmlIgnore.Length > 0)
					// ignore from serializer, we must omit it as well
					continue;

				object[] attribsDefValue = p.GetCustomAttributes(typeof(DefaultValueAttribute), false);
				object defVal = null;
				if (attribsDefValue.Length > 0)
					defVal = (attribsDefValue[0] as DefaultValueAttribute).Value;
				
				// A property with no DefaultValue is compared against null, so only a null value
				// is skipped; for example Priority 0 with DefaultValue(0) is left out, while
				// Priority 5 becomes "Priority = 5".
				if (initVal == null || initVal.Equals(defVal))
					continue;	// default value, no need to serialize it
				
				AppendValue(ref s, p, initVal, true);
			}

			return s;
		}

		/// <summary>
		/// Formats one value as C# literal text and appends it to subject, with ", " before it
		/// unless subject is still empty. Strings are quoted with inner quotes escaped, enum values
		/// get their type name as a prefix, string sequences become a braced list and
		/// IGetFieldValueString values supply their own text; anything else is appended through its
		/// ToString.
		/// </summary>
		public static void AppendValue(ref string subject, PropertyInfo field, Object value, bool named)
		{
			if (value == null || field == null)
				return;

			if (value is string)
			{
				string s = (string)value;
				if (String.IsNullOrEmpty(s))
					return;
				// For example, He said "hi" becomes "He said \"hi\"".
				value = "\"" + s.Replace("\"", "\\\"") + "\"";
			}
			else if (field.PropertyType.BaseType != null)
			{
				String baseClass = field.PropertyType.BaseType.FullName;
				if (baseClass == "System.Enum")
				{
					// For an enum property of type Color holding Red this gives Color.Red.
					value = field.PropertyType.Name + "." + value;
				}
				else if (value is IEnumerable< string >)
				{
					StringBuilder sb = new StringBuilder();
					sb.Append("{ ");
					int cnt = 0;
					foreach (var s in (value as IEnumerable< string >))
					{
						if (cnt > 0)
							sb.Append(", ");
						sb.Append("\"");
						sb.Append(s.Replace("\"", "\\\""));
						sb.Append("\"");
						++cnt;
					}
					sb.Append(" }");
					value = sb.ToString();
				}
				else if (value is IGetFieldValueString)
				{
					IGetFieldValueString c = value as IGetFieldValueString;
					value = c.GetFieldValueString();
				}
			}

			// With named set the result reads, for example, Name = "x".
			if (named)
				value = field.Name + " = " + value;

			if (subject == "")
				subject = subject + value;
			else
				subject = subject + ", " + value;
		}

		public override string ToString()
		{
			// For example "Ns.MyExt { Name = "a", Priority = 3 }".
			return this.GetType() + " { " + GetNamedInitializers() + " }";
		}

		/// <summary>
		/// Cuts the runtime type name at its last dot, so Lanbezo.Foo.Bar yields Bar.
		/// </summary>
		public string TypeStr()
		{
			String t = this.GetType().ToString();
			int idx = t.LastIndexOf(".");
			t = t.Substring(0, idx); 			// remove class name
			return this.GetType().ToString().Replace(t + ".", "");	// remove namespace
		}

		public void CheckInitialized()
		{
			if (!this.IsInitialized)
			{
				// The message includes the ToString initializer text, so the failing instance can
				// be identified.
				throw new Exception("Extension is not initialized: " + this);
			}
		}

		/// <summary>
		/// Empty by default; subclasses may override it to move their settings into or out of the
		/// given control.
		/// </summary>
		public virtual void LoadUiControl(Control control)
		{
			
		}

		public virtual void SaveUiControl(Control control)
		{

		}

		/// <summary>
		/// Read-only, so XmlSerializer skips it; the value is looked up from the runtime type on
		/// every read.
		/// </summary>
		public String Category
		{
			get
			{
				return Utils.GetCategory(GetType());
			}
		}

		public String TypeDescription
		{
			get
			{
				return Utils.GetDescription(GetType());
			}
		}

		public String DisplayName
		{
			get
			{
				return Utils.GetDisplayName(GetType());
			}
		}
	}
};
