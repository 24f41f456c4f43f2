/*
 * Holds platform network availability event data as an untyped object; shared code sets or reads
 * it through the IProxyObject pair, and no event value is exposed.
 */
namespace IxdaRen.System.Net.NetworkInformation {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform NetworkAvailabilityEventArgs held in ProxiedObject.
	/// </summary>
	public class NetworkAvailabilityEventArgs : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		internal NetworkAvailabilityEventArgs() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
