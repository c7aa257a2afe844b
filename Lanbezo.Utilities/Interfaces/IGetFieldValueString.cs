/*
 * Interfaces that let Extension code test a list's contents by type and ask a value for its own
 * initializer text.
 */
#region

using Lanbezo.Utilities.Interfaces;

#endregion

namespace Lanbezo.Utilities.Interfaces
{
	public interface IExtensionList
	{
		bool ContainsType(System.Type type);
	}

	public interface IGetFieldValueString
	{
		string GetFieldValueString();
	}
}
