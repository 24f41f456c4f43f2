/*
 * Wraps a platform network interface. The static GetAllNetworkInterfaces calls a cached static
 * method and wraps each element of the returned array, and GetIPProperties calls a cached instance
 * method on the wrapped interface and wraps its result in an IPInterfaceProperties. Callers start
 * from the static list, since the constructor is internal and leaves ProxiedObject null.
 */
namespace IxdaRen.System.Net.NetworkInformation {
	using global::System;
	using global::System.Reflection;
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform NetworkInterface held in ProxiedObject.
	/// </summary>
	public class NetworkInterface : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal NetworkInterface() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}

		/// <summary>
		/// Each platform interface comes back in a new wrapper, in the platform's order.
		/// </summary>
		public static NetworkInterface[] GetAllNetworkInterfaces() {
			object[] array = null;
			Array interfaces;
			try
			{
				// The result is read as an untyped Array so its elements can be taken without
				// naming the platform element type.
				interfaces = (Array)ReflectionCache.Methods[597].Invoke(null, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
			// The wrapper array has the platform array's length, so an empty platform list gives
			// an empty array, not null.
			NetworkInterface[] wrappers = new NetworkInterface[interfaces.Length];
			for (int i = 0; i < wrappers.Length; i++)
			{
				wrappers[i] = new NetworkInterface();
				// GetValue(i) pairs wrapper i with platform element i, keeping the platform's
				// order.
				wrappers[i].ProxiedObject = interfaces.GetValue(i);
			}
			return wrappers;
		}

		public virtual IPInterfaceProperties GetIPProperties() {
			object[] array = null;
			object obj;
			try
			{
				obj = ReflectionCache.Methods[600].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
			// A null properties object yields a null wrapper rather than one around null.
			if (obj != null)
			{
				IPInterfaceProperties properties = new IPInterfaceProperties();
				properties.ProxiedObject = obj;
				return properties;
			}
			return null;
		}
	}
}
