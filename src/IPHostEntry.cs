namespace IxdaRen.System.Net {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform IPHostEntry held in ProxiedObject.
	/// </summary>
	public class IPHostEntry : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal IPHostEntry() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
