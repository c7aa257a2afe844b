/*
 * Extension methods that raise events only when at least one handler is attached, so callers need
 * no null check. The CancelPending overloads raise an event with cancel-capable arguments and
 * report whether a handler set Cancel. The GetResultFromEvent overloads raise an event carrying
 * FuncEventArgs and return the Result a handler stored there. Every overload ends in one of the
 * two Raise methods that take explicit arguments.
 */
#region

using System;
using System.ComponentModel;
using System.Diagnostics;

#endregion

namespace Lanbezo.Utilities
{
	public static class EventsExtensions
	{
		[DebuggerStepThrough]
		public static void Raise<T>(this EventHandler<T> handler, object sender, T eventArgs) where T: EventArgs
		{
			// The null check and the call both use this one reference.
			EventHandler<T> eh = handler;
			if (eh != null)
				eh(sender, eventArgs);
		}

		[DebuggerStepThrough]
		public static void Raise<T>(this EventHandler<T> handler, object sender) where T: EventArgs
		{
			// Handlers receive default(T), which is null because T is constrained to the reference
			// type EventArgs.
			Raise<T>(handler, sender, default(T));
		}

		[DebuggerStepThrough]
		public static void Raise<T>(this EventHandler<T> handler) where T: EventArgs
		{
			// Passes a null sender, and through the overload above null arguments as well.
			Raise<T>(handler, null);
		}

		[DebuggerStepThrough]
		public static void Raise(this EventHandler handler, Object sender, EventArgs eventArgs)
		{
			EventHandler eh = handler;
			if (eh != null)
				eh(sender, eventArgs);
		}

		[DebuggerStepThrough]
		public static void Raise(this EventHandler handler, Object sender)
		{
			// EventArgs.Empty is passed instead of null, so handlers of this overload get a
			// non-null argument.
			Raise(handler, sender, EventArgs.Empty);
		}
		
		[DebuggerStepThrough]
		public static void Raise(this EventHandler handler)
		{
			Raise(handler, null, EventArgs.Empty);
		}

		[DebuggerStepThrough]
		public static Boolean CancelPending<T>(this EventHandler<T> handler, Object sender, T eventArgs) where T : CancelEventArgs
		{
			Raise(handler, sender, eventArgs);
			// With no handler attached, Cancel keeps whatever value it had on entry, so the
			// caller's own setting decides the result.
			return eventArgs.Cancel;
		}
		
		[DebuggerStepThrough]
		public static Boolean CancelPending<T>(this EventHandler<T> handler, Object sender) where T: CancelEventArgs, new()
		{
			// The object comes from T's parameterless constructor; CancelEventArgs starts with
			// Cancel false, so with no handlers this normally returns false.
			T eventArgs = new T();
			return CancelPending(handler, sender, eventArgs);
		}

		[DebuggerStepThrough]
		public static Boolean CancelPending(this EventHandler handler, Object sender, CancelEventArgs eventArgs)
		{
			Raise(handler, sender, eventArgs);
			return eventArgs.Cancel;
		}
		
		[DebuggerStepThrough]
		public static Boolean CancelPending(this EventHandler handler, Object sender)
		{
			CancelEventArgs eventArgs = new CancelEventArgs();
			Raise(handler, sender, eventArgs);
			// A new CancelEventArgs starts with Cancel false, so this returns false when no
			// handler is attached.
			return eventArgs.Cancel;
		}

		[DebuggerStepThrough]
		public static T GetResultFromEvent< T >( this EventHandler<FuncEventArgs<T>> handler, Object sender, FuncEventArgs<T> eventArgs) 
		{
			Raise(handler, sender, eventArgs);
			// If no handler sets Result, the value already in eventArgs comes back, which for a
			// freshly built FuncEventArgs is default(TResult).
			return eventArgs.Result;
		}

		[DebuggerStepThrough]
		public static T GetResultFromEvent< TP1, T >( this EventHandler<FuncEventArgs< TP1, T>> handler, Object sender, FuncEventArgs<TP1, T> eventArgs) 
		{
			Raise(handler, sender, eventArgs);
			return eventArgs.Result;
		}
		
		[DebuggerStepThrough]
		public static T GetResultFromEvent< TP1, TP2, T >( this EventHandler<FuncEventArgs< TP1, TP2, T>> handler, Object sender, FuncEventArgs<TP1, TP2, T> eventArgs) 
		{
			Raise(handler, sender, eventArgs);
			return eventArgs.Result;
		}

		[DebuggerStepThrough]
		public static T GetResultFromEvent< TP1, TP2, TP3, T >( this EventHandler<FuncEventArgs< TP1, TP2, TP3, T>> handler, Object sender, FuncEventArgs<TP1, TP2, TP3, T> eventArgs) 
		{
			Raise(handler, sender, eventArgs);
			return eventArgs.Result;
		}
		
		[DebuggerStepThrough]
		public static T GetResultFromEvent< TP1, TP2, TP3, TP4, T >( this EventHandler<FuncEventArgs< TP1, TP2, TP3, TP4, T>> handler, Object sender, FuncEventArgs<TP1, TP2, TP3, TP4, T> eventArgs) 
		{
			Raise(handler, sender, eventArgs);
			return eventArgs.Result;
		}

	}
}
