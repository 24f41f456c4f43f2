namespace IxdaRen.System.Net.Sockets {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform LingerOption held in ProxiedObject.
	/// </summary>
	public class LingerOption : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal LingerOption() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
