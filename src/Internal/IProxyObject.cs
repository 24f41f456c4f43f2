namespace IxdaRen.GoodOldSockets.Internal {
	/// <summary>
	/// Lets shared code point any wrapper at a platform object, or read that object back, without
	/// knowing the wrapper's type.
	/// </summary>
	internal interface IProxyObject {
		void SetProxiedObject(object proxiedObject);

		object GetProxiedObject();
	}
}
