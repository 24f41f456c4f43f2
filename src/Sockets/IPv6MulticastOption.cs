/*
 * Holds a platform object that shared code, such as ProxyEnumerator, attaches and reads back
 * through IProxyObject without knowing this wrapper's type.
 */
namespace IxdaRen.System.Net.Sockets {
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform IPv6MulticastOption held in ProxiedObject.
	/// </summary>
	public class IPv6MulticastOption : IProxyObject, IProxyMarker {
		internal object ProxiedObject;

		/// <summary>
		/// Leaves ProxiedObject null until SetProxiedObject attaches a platform object.
		/// </summary>
		internal IPv6MulticastOption() {
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}
	}
}
