namespace IxdaRen.GoodOldSockets.Internal {
	/// <summary>
	/// Marks a wrapper type, so that ReflectionCache.GetCreateInstanceFunc and ProxyEnumerator take
	/// wrappers only. It has no members.
	/// </summary>
	internal interface IProxyMarker {
	}
}
