namespace IxdaRen.System.Net {
	using global::System;
	using global::System.Reflection;
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform IPEndPoint. ProxiedObject is not declared here; it comes from EndPoint.
	/// </summary>
	public class IPEndPoint : EndPoint {
		internal IPEndPoint() {
		}

		public IPEndPoint(IPAddress address, int port) {
			object[] array = new object[2];
			array[0] = ((address != null) ? address.ProxiedObject : null);
			array[1] = port;
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[36].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}
	}
}
