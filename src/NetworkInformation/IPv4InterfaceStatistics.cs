/*
 * Holds a platform IPv4 interface statistics object as an untyped value; only the IProxyObject
 * pair sets or reads it, and no statistic is exposed.
 */
namespace IxdaRen.System.Net.NetworkInformation {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform IPv4InterfaceStatistics held in ProxiedObject.
	/// </summary>
	public class IPv4InterfaceStatistics : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal IPv4InterfaceStatistics() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
