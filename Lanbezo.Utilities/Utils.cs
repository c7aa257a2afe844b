#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using log4net;

#endregion

namespace Lanbezo.Utilities
{
	public static class Utils
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(Utils));

		private static readonly Dictionary<Type, XmlSerializer> SerializerCache = new Dictionary<Type, XmlSerializer>();

		// Requests, tasks and responses hold lists of abstract Extension types, so the serializer
		// is handed every known Extension type.
		private static XmlSerializer GetSerializer(Type type, Type[] extraTypes)
		{
			lock (SerializerCache)
			{
				XmlSerializer serializer;
				if (extraTypes != null || !SerializerCache.TryGetValue(type, out serializer))
				{
					serializer = new XmlSerializer(type, extraTypes ?? Extension.GetTypes().ToArray());
					if (extraTypes == null)
						SerializerCache[type] = serializer;
				}
				return serializer;
			}
		}

		public static string SerializeObject(object obj)
		{
			return SerializeObject(obj, null);
		}

		public static string SerializeObject(object obj, Type[] extraTypes)
		{
			using (var writer = new StringWriter())
			{
				GetSerializer(obj.GetType(), extraTypes).Serialize(writer, obj);
				return writer.ToString();
			}
		}

		public static object DeSerializeObject(string typeName, string xml)
		{
			Type type = ReflectionUtils.GetTypeFromAnyAssemblyVersion(typeName);
			return type == null ? null : DeSerializeObject(type, xml, null);
		}

		public static object DeSerializeObject(Type type, string xml, Type[] extraTypes)
		{
			try
			{
				using (var reader = new StringReader(xml))
					return GetSerializer(type, extraTypes).Deserialize(reader);
			}
			catch (Exception ex)
			{
				Log.Error("Cannot deserialize " + type, ex);
				return null;
			}
		}

		public static byte[] ImageToByteArray(Image image)
		{
			using (var stream = new MemoryStream())
			{
				image.Save(stream, ImageFormat.Png);
				return stream.ToArray();
			}
		}

		public static Image ByteArrayToImage(byte[] bytes)
		{
			if (bytes == null || bytes.Length == 0)
				return null;
			return Image.FromStream(new MemoryStream(bytes));
		}

		public static string GetCategory(this Type type)
		{
			var attribute = type.GetCustomAttributes(typeof(CategoryAttribute), true).FirstOrDefault() as CategoryAttribute;
			return attribute == null ? "" : attribute.Category;
		}

		public static string GetDescription(this Type type)
		{
			var attribute = type.GetCustomAttributes(typeof(DescriptionAttribute), true).FirstOrDefault() as DescriptionAttribute;
			return attribute == null ? "" : attribute.Description;
		}

		public static string GetDisplayName(this Type type)
		{
			var attribute = type.GetCustomAttributes(typeof(DisplayNameAttribute), true).FirstOrDefault() as DisplayNameAttribute;
			return attribute == null ? type.Name : attribute.DisplayName;
		}

		public static bool IsXmlSerializerCall()
		{
			return new StackTrace().GetFrames().Any(frame =>
				{
					MethodBase method = frame.GetMethod();
					string ns = method == null || method.DeclaringType == null ? null : method.DeclaringType.Namespace;
					return ns != null && (ns.StartsWith("System.Xml.Serialization") || ns.StartsWith("Microsoft.Xml.Serialization"));
				});
		}

		public static string GetVersion()
		{
			Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
			return assembly.GetName().Version.ToString();
		}

		public static void SetEnumCombo(ComboBox comboBox, Enum value)
		{
			comboBox.Items.Clear();
			foreach (object item in Enum.GetValues(value.GetType()))
				comboBox.Items.Add(item);
			comboBox.SelectedItem = value;
		}

		public static string TextLimit(this string text, int limit)
		{
			if (text == null || text.Length <= limit)
				return text;
			return text.Substring(0, limit) + "...";
		}
	}
}
