/*
 * Keeps one icon image per extension type, loaded from embedded PNG resources when the singleton
 * is first touched, and answers lookups by type.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using log4net;

#endregion

namespace Lanbezo.Utilities
{
	public sealed class ImageManager
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof (ImageManager));
		/// <summary>
		/// Static initialization builds the whole map before the first GetImage call finishes;
		/// later calls only read the dictionary.
		/// </summary>
		private static readonly ImageManager Instance = new ImageManager();

		private readonly Dictionary< Type, Image> _imagesByType;

		private ImageManager()
		{
			_imagesByType = new Dictionary<Type, Image>();
			List< Type > types = Extension.GetTypes();
			foreach(Type type in types)
			{
				if (type == null) continue;
				if (type.IsAbstract) continue;
				try
				{
					object[] attribs = type.GetCustomAttributes(typeof(IconlessAttribute), true);
					if (attribs.Length > 0)
						continue;

					var ass = type.Assembly;
					var an = ass.GetName().Name;
					// Resource names follow the pattern assembly name, then .Resources., then the
					// type name and .png, so assembly Lanbezo.X with type Foo gives
					// Lanbezo.X.Resources.Foo.png; failing that, the name of the direct base type
					// is tried in the same assembly.
					var stream = ass.GetManifestResourceStream(an + ".Resources." + type.Name + ".png");
					if (stream == null)
						if (type.BaseType != null)
							stream = ass.GetManifestResourceStream(an + ".Resources." + type.BaseType.Name + ".png");
					if (stream != null)
						_imagesByType[type] = new Bitmap(stream);
				}
				catch(Exception ex)
				{
					Log.Error("", ex);
				}
			}
		}

		public static Image GetImage(Type t)
		{
			Image i;
			if (Instance._imagesByType.TryGetValue(t, out i))
				return i;
			// Types without an image, including those marked Iconless, return null.
			return null;
		}
	}
}
