/*
 * Holds a platform gateway address entry as an untyped object, with no members beyond the
 * IProxyObject pair, so it can only be passed on or unwrapped.
 */
namespace IxdaRen.System.Net.NetworkInformation {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform GatewayIPAddressInformation held in ProxiedObject.
	/// </summary>
	public class GatewayIPAddressInformation : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal GatewayIPAddressInformation() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
