namespace IxdaRen.System.Net.Sockets {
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
	}
}
