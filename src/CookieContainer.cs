/*
 * Wraps a platform cookie container that its constructor creates through a cached reflection
 * constructor with no arguments. The wrapper only stores that object and lets shared code read or
 * replace it through IProxyObject.
 */
namespace IxdaRen.System.Net {
	using global::System;
	using global::System.Reflection;
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform CookieContainer held in ProxiedObject.
	/// </summary>
	public class CookieContainer : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		public CookieContainer() {
			object[] array = null;
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[44].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				// A failure inside the platform constructor arrives wrapped, so the inner
				// exception is rethrown with its platform stack trace kept.
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
