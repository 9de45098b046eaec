/*
 * Routes named messages to handlers: AddListener chains each handler onto those under its name,
 * and Broadcast invokes the whole chain with the given arguments through reflection.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Messages by name; a message nobody listens to is dropped.
/// </summary>
public static class Messenger {
	private static Dictionary<string, Delegate> listeners = new Dictionary<string, Delegate>();

	public static void AddListener(string eventType, Callback handler) { Add(eventType, handler); }

	public static void AddListener<T>(string eventType, Callback<T> handler) { Add(eventType, handler); }

	public static void AddListener<T, U>(string eventType, Callback<T, U> handler) { Add(eventType, handler); }

	public static void Broadcast(string eventType) { Send(eventType); }

	public static void Broadcast<T>(string eventType, T arg1) { Send(eventType, arg1); }

	public static void Broadcast<T, U>(string eventType, T arg1, U arg2) { Send(eventType, arg1, arg2); }

	public static void Cleanup() { listeners.Clear(); }

	private static void Add(string eventType, Delegate handler) {
		listeners.TryGetValue(eventType, out Delegate handlers);
		// Combine throws for a handler of another delegate type, so each name keeps one argument
		// list.
		listeners[eventType] = Delegate.Combine(handlers, handler);
	}

	private static void Send(string eventType, params object[] args) {
		// Arguments are checked only at run time; a wrong count or type for the listeners throws.
		if(listeners.TryGetValue(eventType, out Delegate handlers)) { handlers.DynamicInvoke(args); }
	}
}
