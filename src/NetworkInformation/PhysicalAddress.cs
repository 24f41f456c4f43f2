using System;
using System.Reflection;
using IxdaRen.GoodOldSockets.Internal;

namespace IxdaRen.System.Net.NetworkInformation {
	/// <summary>
	/// Wraps a library address object held in ProxiedObject; every member forwards to it, so behaviour,
	/// equality and text form are the wrapped object's own.
	/// </summary>
	public class PhysicalAddress : IxdaRen.GoodOldSockets.Internal.IProxyObject, IxdaRen.GoodOldSockets.Internal.IProxyMarker {
		
		internal object ProxiedObject;
		
		public PhysicalAddress(byte[] address) {
			object[] args = new object[1];
			args[0] = address;
			try {
				ProxiedObject = ReflectionCache.Constructors[59].Invoke(args);
			} catch(TargetInvocationException exc) {
				// Reflection wraps any exception thrown by the target; unwrapping it lets callers
				// catch the same exception types the library throws directly.
				global::System.Exception inner = exc.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		
		/// <summary>
		/// Leaves ProxiedObject null so a caller can attach an existing object; any member used before
		/// that fails on the null instance.
		/// </summary>
		internal PhysicalAddress() {
		}
		
		void IxdaRen.GoodOldSockets.Internal.IProxyObject.SetProxiedObject(object instance) {
			ProxiedObject = instance;
		}
		
		object IxdaRen.GoodOldSockets.Internal.IProxyObject.GetProxiedObject() {
			return ProxiedObject;
		}
		
		public static PhysicalAddress Parse(string address) {
			object[] args = new object[1];
			args[0] = address;
			object result;
			try {
				result = ReflectionCache.Methods[612].Invoke(null, args);
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
			// A null result from the wrapped method is passed on as null, not as an empty wrapper.
			if(result != null) {
				PhysicalAddress proxyResult = new PhysicalAddress();
				proxyResult.ProxiedObject = result;
				return proxyResult;
			}
			return null;
		}
		
		public override bool Equals(object comparand) {
			object proxiedComparand = (comparand is IProxyObject) ? ((IProxyObject) comparand).GetProxiedObject() : comparand;
			return ProxiedObject.Equals(proxiedComparand);
		}
		
		/// <summary>
		/// Hashes the wrapped object, which keeps hashing consistent with Equals above.
		/// </summary>
		public override int GetHashCode() {
			return ProxiedObject.GetHashCode();
		}
		
		public byte[] GetAddressBytes() {
			object[] args = null;
			try {
				return (byte[])(ReflectionCache.Methods[615].Invoke(ProxiedObject, args));
			} catch(TargetInvocationException exc) {
				global::System.Exception inner = exc.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}
		
		public override string ToString() {
			return ProxiedObject.ToString();
		}
	}
	
}
