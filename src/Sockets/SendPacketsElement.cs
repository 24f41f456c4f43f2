/*
 * Builds and reads a send-packet element through reflection: each constructor packs its arguments
 * into an object array, invokes a cached constructor chosen by index, and stores the result in
 * ProxiedObject, and each property getter invokes a cached method on that stored object. Every
 * reflective call unwraps TargetInvocationException, passes the inner exception to
 * ExceptionHelper.Handle, and then throws that inner exception, so callers see the target's own
 * exception type. ProxiedObject is the only state, and it must be set before any property is read.
 */
using System;
using System.Reflection;
using IxdaRen.GoodOldSockets.Internal;

namespace IxdaRen.System.Net.Sockets {
	/// <summary>
	/// Wraps a library send-packet element in ProxiedObject; each constructor picks a different cached
	/// constructor by index, so the argument order must match that constructor exactly.
	/// </summary>
	public class SendPacketsElement : IxdaRen.GoodOldSockets.Internal.IProxyObject, IxdaRen.GoodOldSockets.Internal.IProxyMarker {
		
		/// <summary>
		/// Written by a public constructor or by SetProxiedObject, and read by every getter and by
		/// GetProxiedObject.
		/// </summary>
		internal object ProxiedObject;
		
		public SendPacketsElement(byte[] buffer) {
			// The array length must equal the chosen constructor's parameter count: one here,
			// three or four in the overloads below.
			object[] args = new object[1];
			args[0] = buffer;
			try {
				ProxiedObject = ReflectionCache.Constructors[10].Invoke(args);
			} catch(TargetInvocationException exc) {
				// Invoke wraps anything thrown inside the target constructor, so the wrapper is
				// discarded and only its inner exception is handled and thrown.
				global::System.Exception inner = exc.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		
		public SendPacketsElement(byte[] buffer, int offset, int count) {
			object[] args = new object[3];
			args[0] = buffer;
			// offset and count are boxed as int, which reflection matches against the target
			// constructor's int parameters.
			args[1] = offset;
			args[2] = count;
			try {
				ProxiedObject = ReflectionCache.Constructors[11].Invoke(args);
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		
		public SendPacketsElement(byte[] buffer, int offset, int count, bool endOfPacket) {
			object[] args = new object[4];
			args[0] = buffer;
			args[1] = offset;
			args[2] = count;
			// endOfPacket goes in the fourth slot because constructor 12's parameters are in the
			// order buffer, offset, count, flag.
			args[3] = endOfPacket;
			try {
				ProxiedObject = ReflectionCache.Constructors[12].Invoke(args);
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		
		public SendPacketsElement(string filepath) {
			object[] args = new object[1];
			// The file overloads mirror the buffer ones, with a path string in slot 0 instead of a
			// byte array.
			args[0] = filepath;
			try {
				ProxiedObject = ReflectionCache.Constructors[13].Invoke(args);
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		
		public SendPacketsElement(string filepath, int offset, int count) {
			object[] args = new object[3];
			args[0] = filepath;
			args[1] = offset;
			args[2] = count;
			try {
				ProxiedObject = ReflectionCache.Constructors[14].Invoke(args);
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		
		public SendPacketsElement(string filepath, int offset, int count, bool endOfPacket) {
			object[] args = new object[4];
			args[0] = filepath;
			args[1] = offset;
			args[2] = count;
			args[3] = endOfPacket;
			try {
				ProxiedObject = ReflectionCache.Constructors[15].Invoke(args);
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		
		/// <summary>
		/// Used when an existing object is attached later through SetProxiedObject; until then every
		/// property fails on a null instance.
		/// </summary>
		internal SendPacketsElement() {
		}
		
		void IxdaRen.GoodOldSockets.Internal.IProxyObject.SetProxiedObject(object instance) {
			// No type check is made here; a wrong object shows up only when a getter invokes its
			// cached method on it.
			ProxiedObject = instance;
		}
		
		object IxdaRen.GoodOldSockets.Internal.IProxyObject.GetProxiedObject() {
			return ProxiedObject;
		}
		
		public byte[] Buffer {
			get {
				// A null argument array is what reflection accepts for a parameterless getter.
				object[] args = null;
				try {
					return (byte[])(ReflectionCache.Methods[47].Invoke(ProxiedObject, args));
				} catch(TargetInvocationException exc) {
					global::System.Exception inner = exc.InnerException;
					ExceptionHelper.Handle(inner);
					throw inner;
				}
			}
		}
		
		public int Count {
			get {
				object[] args = null;
				try {
					// Invoke returns object, so the int result is unboxed here.
					return (int)(ReflectionCache.Methods[48].Invoke(ProxiedObject, args));
				} catch(TargetInvocationException exc) {
					global::System.Exception inner = exc.InnerException;
					ExceptionHelper.Handle(inner);
					throw inner;
				}
			}
		}
		
		public bool EndOfPacket {
			get {
				object[] args = null;
				try {
					// The boxed bool is unboxed the same way.
					return (bool)(ReflectionCache.Methods[49].Invoke(ProxiedObject, args));
				} catch(TargetInvocationException exc) {
					global::System.Exception inner = exc.InnerException;
					ExceptionHelper.Handle(inner);
					throw inner;
				}
			}
		}
		
		public string FilePath {
			get {
				object[] args = null;
				try {
					// A cast to string lets a null return through as null.
					return (string)(ReflectionCache.Methods[50].Invoke(ProxiedObject, args));
				} catch(TargetInvocationException exc) {
					global::System.Exception inner = exc.InnerException;
					ExceptionHelper.Handle(inner);
					throw inner;
				}
			}
		}
		
		public int Offset {
			get {
				object[] args = null;
				try {
					return (int)(ReflectionCache.Methods[51].Invoke(ProxiedObject, args));
				} catch(TargetInvocationException exc) {
					global::System.Exception inner = exc.InnerException;
					ExceptionHelper.Handle(inner);
					throw inner;
				}
			}
		}
	}
	
}
