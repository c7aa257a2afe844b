/*
 * Event argument classes that let a handler hand a value back to the raiser through Result, with
 * up to four read-only input parameters. Each arity derives from the next smaller one, so all of
 * them share a single Result property and the earlier parameters.
 */
#region

using System;

#endregion

namespace Lanbezo.Utilities
{
	public class FuncEventArgs< TResult > : EventArgs 
	{
		public TResult Result { get; set; }
		public FuncEventArgs()
		{
			this.Result = default(TResult);
		}
	}

	public class FuncEventArgs< T1, TResult > : FuncEventArgs< TResult > 
	{
		public T1 Parameter1 { get; private set; }
		/// <summary>
		/// Parameters are set once here; only Result can be written by handlers.
		/// </summary>
		public FuncEventArgs( T1 param )
		{
			this.Parameter1 = param;
		}
	}

	public class FuncEventArgs< T1, T2, TResult > : FuncEventArgs< T1, TResult > 
	{
		public T2 Parameter2 { get; private set; }
		public FuncEventArgs( T1 param1, T2 param2 ) : base( param1 )
		{
			this.Parameter2 = param2;
		}
	}

	public class FuncEventArgs< T1, T2, T3, TResult > : FuncEventArgs< T1, T2, TResult > 
	{
		public T3 Parameter3 { get; private set; }
		public FuncEventArgs( T1 param1, T2 param2, T3 param3) : base( param1, param2 )
		{
			this.Parameter3 = param3;
		}
	}
	
	public class FuncEventArgs< T1, T2, T3, T4, TResult > : FuncEventArgs< T1, T2, T3, TResult > 
	{
		public T4 Parameter4 { get; private set; }
		public FuncEventArgs( T1 param1, T2 param2, T3 param3, T4 param4) : base( param1, param2, param3 )
		{
			this.Parameter4 = param4;
		}
	}
}
