/*
 * Common serializable base type for the entries held in MacroProject.Items.
 */
using System;
using Lanbezo.Utilities;

namespace Lanbezo.ITproWork.Core.Macros
{
    [Serializable, Iconless]
    public class MacroProjectItem : Extension
    {     
    }
}
