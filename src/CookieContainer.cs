namespace IxdaRen.System.Net {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform CookieContainer held in ProxiedObject.
	/// </summary>
	public class CookieContainer : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal CookieContainer() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
