/*
 * Marks a class, and through inherited lookup its subclasses, for which ImageManager loads no
 * icon.
 */
#region

using System;

#endregion

namespace Lanbezo.Utilities
{
	[AttributeUsage(AttributeTargets.Class)]
	public class IconlessAttribute : Attribute
	{
		 public IconlessAttribute()
		 {}
	}
}
