/*
 * Wraps a platform IP address. Parse calls a cached static method with the text as its one
 * argument and puts the result in a new wrapper, while ToString hands on to the wrapped object.
 */
namespace IxdaRen.System.Net {
	using global::System;
	using global::System.Reflection;
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform IPAddress held in ProxiedObject.
	/// </summary>
	public class IPAddress : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal IPAddress() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}

		public static IPAddress Parse(string ipString) {
			object[] array = new object[1];
			array[0] = ipString;
			object obj;
			try
			{
				obj = ReflectionCache.Methods[330].Invoke(null, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
			// A null result yields a null wrapper, never a wrapper around null.
			if (obj != null)
			{
				IPAddress ipaddress = new IPAddress();
				ipaddress.ProxiedObject = obj;
				return ipaddress;
			}
			return null;
		}

		public override string ToString() {
			// ProxiedObject must be set; a wrapper holding null throws NullReferenceException
			// here.
			return this.ProxiedObject.ToString();
		}
	}
}
