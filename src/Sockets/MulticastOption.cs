namespace IxdaRen.System.Net.Sockets {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform MulticastOption held in ProxiedObject.
	/// </summary>
	public class MulticastOption : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal MulticastOption() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
