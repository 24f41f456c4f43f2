/*
 * Wraps a platform address information entry and exposes its address. The getter reads the wrapped
 * object through a cached instance method with no arguments and returns the result in a new
 * IPAddress wrapper.
 */
namespace IxdaRen.System.Net.NetworkInformation {
	using IxdaRen.GoodOldSockets.Internal;
	using global::System;
	using global::System.Reflection;

	/// <summary>
	/// Wraps a platform IPAddressInformation held in ProxiedObject.
	/// </summary>
	public class IPAddressInformation : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal IPAddressInformation() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}

		public virtual IPAddress Address
		{
			get
			{
				object[] array = null;
				object obj;
				try
				{
					// A null argument array suits a getter that takes no parameters; the wrapped
					// object is the target.
					obj = ReflectionCache.Methods[693].Invoke(this.ProxiedObject, array);
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
				// Each read builds a new IPAddress, so two reads give two distinct wrappers around
				// the platform's result; null stays null.
				if (obj != null)
				{
					IPAddress ipaddress = new IPAddress();
					ipaddress.ProxiedObject = obj;
					return ipaddress;
				}
				return null;
			}
		}
	}
}
