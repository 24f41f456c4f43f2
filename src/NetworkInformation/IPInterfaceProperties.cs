/*
 * Wraps a platform set of interface properties and exposes its unicast addresses. The getter calls
 * a cached instance method on the wrapped object and puts the result in a new collection wrapper,
 * which the caller enumerates.
 */
namespace IxdaRen.System.Net.NetworkInformation {
	using global::System;
	using global::System.Reflection;
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform IPInterfaceProperties held in ProxiedObject.
	/// </summary>
	public class IPInterfaceProperties : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal IPInterfaceProperties() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}

		public virtual UnicastIPAddressInformationCollection UnicastAddresses {
			get {
				object[] array = null;
				object obj;
				try
				{
					// Any exception thrown inside the platform getter is unwrapped and rethrown
					// with its original stack trace kept.
					obj = ReflectionCache.Methods[639].Invoke(this.ProxiedObject, array);
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
				// Only a non-null result is wrapped; null passes through, so callers must check
				// before enumerating.
				if (obj != null)
				{
					UnicastIPAddressInformationCollection addresses = new UnicastIPAddressInformationCollection();
					addresses.ProxiedObject = obj;
					return addresses;
				}
				return null;
			}
		}
	}
}
