/*
 * Wraps platform packet information in a struct, exposing the packet's address and interface index
 * through cached getters on the wrapped object. Being a value type, each copy carries its own
 * ProxiedObject reference, and a default instance holds null.
 */
namespace IxdaRen.System.Net.Sockets {
	using global::System;
	using global::System.Reflection;
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform IPPacketInformation held in ProxiedObject.
	/// </summary>
	public struct IPPacketInformation : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}

		public IPAddress Address {
			get {
				object[] array = null;
				object obj;
				try
				{
					// The address getter is invoked on the wrapped object; a non-null result
					// becomes a new IPAddress wrapper each time.
					obj = ReflectionCache.Methods[4].Invoke(this.ProxiedObject, array);
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
				if (obj != null)
				{
					IPAddress ipaddress = new IPAddress();
					ipaddress.ProxiedObject = obj;
					return ipaddress;
				}
				return null;
			}
		}

		public int Interface {
			get {
				object[] array = null;
				try
				{
					// The boxed result is unboxed straight to int, so the cached getter must
					// return an int, else an InvalidCastException is thrown.
					return (int)(ReflectionCache.Methods[5].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
		}
	}
}
