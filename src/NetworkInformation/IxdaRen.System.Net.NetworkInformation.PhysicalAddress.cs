using System;
using System.Reflection;
using IxdaRen.GoodOldSockets.Internal;

namespace IxdaRen.System.Net.NetworkInformation {
	/// <summary>
	/// Wraps a library address object held in _instance; every member forwards to it, so behaviour,
	/// equality and text form are the wrapped object's own.
	/// </summary>
	public class PhysicalAddress : IxdaRen.GoodOldSockets.Internal.ProxyBase, IxdaRen.GoodOldSockets.Internal.IProxyMarker {
		
		internal object _instance;
		
		public PhysicalAddress(byte[] address) {
			object[] args = new object[1];
			args[0] = address;
			try {
				_instance = ProxyMembers._ConstructorInfos[59].Invoke(args);
			} catch(TargetInvocationException exc) {
				// Reflection wraps any exception thrown by the target; unwrapping it lets callers
				// catch the same exception types the library throws directly.
				global::System.Exception inner = exc.InnerException;
				ProxyExceptions._PrepareForRethrow(inner);
				throw inner;
			}
		}
		
		/// <summary>
		/// Leaves _instance null so a caller can attach an existing object; any member used before
		/// that fails on the null instance.
		/// </summary>
		internal PhysicalAddress() {
		}
		
		void IxdaRen.GoodOldSockets.Internal.ProxyBase.SetInstance(object instance) {
			_instance = instance;
		}
		
		object IxdaRen.GoodOldSockets.Internal.ProxyBase.GetInstance() {
			return _instance;
		}
		
		public static PhysicalAddress Parse(string address) {
			object[] args = new object[1];
			args[0] = address;
			object result;
			try {
				result = ((MethodBase)ProxyMembers._MethodInfos[612]).Invoke(null, args);
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ProxyExceptions._PrepareForRethrow(inner);
				throw inner;
			}
			// A null result from the wrapped method is passed on as null, not as an empty wrapper.
			if(result != null) {
				PhysicalAddress proxyResult = new PhysicalAddress();
				proxyResult._instance = result;
				return proxyResult;
			}
			return null;
		}
		
		public override bool Equals(object comparand) {
			// Unproxify arguments
			object _comparand = (comparand is IxdaRen.GoodOldSockets.Internal.ProxyBase) ? (((IxdaRen.GoodOldSockets.Internal.ProxyBase) comparand).GetInstance()) : (comparand);
			// Call the method
			return _instance.Equals(_comparand);
		}
		
		/// <summary>
		/// Hashes the wrapped object, which keeps hashing consistent with Equals above.
		/// </summary>
		public override int GetHashCode() {
			// Call the method
			return _instance.GetHashCode();
		}
		
		public byte[] GetAddressBytes() {
			object[] args = null;
			try {
				return (byte[])(((MethodBase)ProxyMembers._MethodInfos[615]).Invoke(_instance, args));
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ProxyExceptions._PrepareForRethrow(inner);
				throw inner;
			}
		}
		
		public override string ToString() {
			// Call the method
			return _instance.ToString();
		}
	}
	
}
