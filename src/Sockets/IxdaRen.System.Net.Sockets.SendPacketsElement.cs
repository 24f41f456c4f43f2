using System;
using System.Reflection;
using IxdaRen.GoodOldSockets.Internal;

namespace IxdaRen.System.Net.Sockets {
	/// <summary>
	/// Wraps a library send-packet element in _instance; each constructor picks a different cached
	/// constructor by index, so the argument order must match that constructor exactly.
	/// </summary>
	public class SendPacketsElement : IxdaRen.GoodOldSockets.Internal.ProxyBase, IxdaRen.GoodOldSockets.Internal.IProxyMarker {
		
		internal object _instance;
		
		public SendPacketsElement(byte[] buffer) {
			object[] args = new object[1];
			args[0] = buffer;
			try {
				// Buffer-only form, with no offset or count passed; range and null checks are left
				// to the wrapped constructor, whose exceptions come through unchanged.
				_instance = ProxyMembers._ConstructorInfos[10].Invoke(args);
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ProxyExceptions._PrepareForRethrow(inner);
				throw inner;
			}
		}
		
		public SendPacketsElement(byte[] buffer, int offset, int count) {
			object[] args = new object[3];
			args[0] = buffer;
			// Ints and bools are boxed into the object array, as reflection invocation requires.
			args[1] = offset;
			args[2] = count;
			try {
				_instance = ProxyMembers._ConstructorInfos[11].Invoke(args);
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ProxyExceptions._PrepareForRethrow(inner);
				throw inner;
			}
		}
		
		public SendPacketsElement(byte[] buffer, int offset, int count, bool endOfPacket) {
			object[] args = new object[4];
			args[0] = buffer;
			args[1] = offset;
			args[2] = count;
			args[3] = endOfPacket;
			try {
				_instance = ProxyMembers._ConstructorInfos[12].Invoke(args);
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ProxyExceptions._PrepareForRethrow(inner);
				throw inner;
			}
		}
		
		/// <summary>
		/// File-based forms mirror the buffer forms one to one; a wrapped element holds either a
		/// buffer or a file path, read back through Buffer and FilePath.
		/// </summary>
		public SendPacketsElement(string filepath) {
			object[] args = new object[1];
			args[0] = filepath;
			try {
				_instance = ProxyMembers._ConstructorInfos[13].Invoke(args);
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ProxyExceptions._PrepareForRethrow(inner);
				throw inner;
			}
		}
		
		public SendPacketsElement(string filepath, int offset, int count) {
			object[] args = new object[3];
			args[0] = filepath;
			args[1] = offset;
			args[2] = count;
			try {
				_instance = ProxyMembers._ConstructorInfos[14].Invoke(args);
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ProxyExceptions._PrepareForRethrow(inner);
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
				_instance = ProxyMembers._ConstructorInfos[15].Invoke(args);
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ProxyExceptions._PrepareForRethrow(inner);
				throw inner;
			}
		}
		
		/// <summary>
		/// Used when an existing object is attached later through SetInstance; until then every
		/// property fails on a null instance.
		/// </summary>
		internal SendPacketsElement() {
		}
		
		void IxdaRen.GoodOldSockets.Internal.ProxyBase.SetInstance(object instance) {
			_instance = instance;
		}
		
		object IxdaRen.GoodOldSockets.Internal.ProxyBase.GetInstance() {
			return _instance;
		}
		
		public byte[] Buffer {
			get {
				object[] args = null;
				try {
					// Each getter invokes the cached property getter on the wrapped object and
					// casts the boxed result back; the cast fails if the cached index points at a
					// getter of another type.
					return (byte[])(((MethodBase)ProxyMembers._MethodInfos[47]).Invoke(_instance, args));
				} catch(TargetInvocationException exc) {
					global::System.Exception inner = exc.InnerException;
					// Exceptions from the getter are unwrapped so they surface as the library
					// would raise them.
					ProxyExceptions._PrepareForRethrow(inner);
					throw inner;
				}
			}
		}
		
		public int Count {
			get {
				object[] args = null;
				try {
					return (int)(((MethodBase)ProxyMembers._MethodInfos[48]).Invoke(_instance, args));
				} catch(TargetInvocationException exc) {
					global::System.Exception inner = exc.InnerException;
					ProxyExceptions._PrepareForRethrow(inner);
					throw inner;
				}
			}
		}
		
		public bool EndOfPacket {
			get {
				object[] args = null;
				try {
					return (bool)(((MethodBase)ProxyMembers._MethodInfos[49]).Invoke(_instance, args));
				} catch(TargetInvocationException exc) {
					global::System.Exception inner = exc.InnerException;
					ProxyExceptions._PrepareForRethrow(inner);
					throw inner;
				}
			}
		}
		
		public string FilePath {
			get {
				object[] args = null;
				try {
					return (string)(((MethodBase)ProxyMembers._MethodInfos[50]).Invoke(_instance, args));
				} catch(TargetInvocationException exc) {
					global::System.Exception inner = exc.InnerException;
					ProxyExceptions._PrepareForRethrow(inner);
					throw inner;
				}
			}
		}
		
		public int Offset {
			get {
				object[] args = null;
				try {
					return (int)(((MethodBase)ProxyMembers._MethodInfos[51]).Invoke(_instance, args));
				} catch(TargetInvocationException exc) {
					global::System.Exception inner = exc.InnerException;
					ProxyExceptions._PrepareForRethrow(inner);
					throw inner;
				}
			}
		}
	}
	
}
