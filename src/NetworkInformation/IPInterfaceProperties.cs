namespace IxdaRen.System.Net.NetworkInformation {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform IPInterfaceProperties held in ProxiedObject.
	/// </summary>
	public class IPInterfaceProperties : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal IPInterfaceProperties() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
