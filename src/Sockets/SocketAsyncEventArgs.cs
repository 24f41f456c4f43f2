namespace IxdaRen.System.Net.Sockets {
	using global::System;
	using global::System.Reflection;
	using IxdaRen.GoodOldSockets.Internal;

	/// <summary>
	/// Wraps a platform SocketAsyncEventArgs held in ProxiedObject. The Socket wrapper's …Async
	/// methods hand the platform object on; Completed reports back through this wrapper.
	/// </summary>
	public class SocketAsyncEventArgs : IProxyObject, IDisposable, IProxyMarker {
		internal object ProxiedObject;

		/// <summary>
		/// The caller's handlers. One platform handler, made on the first subscription, calls them
		/// all; it is removed again with the last one.
		/// </summary>
		private EventHandler<SocketAsyncEventArgs> completed;

		private Delegate platformCompleted;

		public SocketAsyncEventArgs() {
			object[] array = null;
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[19].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		void IDisposable.Dispose() {
			if (ProxiedObject != null)
				((global::System.IDisposable)ProxiedObject).Dispose();
		}

		void IProxyObject.SetProxiedObject(object proxiedObject) {
			this.ProxiedObject = proxiedObject;
		}

		object IProxyObject.GetProxiedObject() {
			return this.ProxiedObject;
		}

		/// <summary>
		/// The platform raises its event with its own socket and arguments; the caller's handlers
		/// get that socket in a Socket wrapper, and this wrapper as the arguments.
		/// </summary>
		public event EventHandler<SocketAsyncEventArgs> Completed {
			add {
				if (platformCompleted == null)
				{
					Delegate handler = Delegate.CreateDelegate(ReflectionCache.Methods[184].GetParameters()[0].ParameterType, this, typeof(SocketAsyncEventArgs).GetMethod("OnPlatformCompleted", BindingFlags.Instance | BindingFlags.NonPublic));
					InvokeMethod(184, new object[] { handler });
					platformCompleted = handler;
				}
				completed += value;
			}
			remove {
				completed -= value;
				if (completed == null && platformCompleted != null)
				{
					InvokeMethod(185, new object[] { platformCompleted });
					platformCompleted = null;
				}
			}
		}

		private void OnPlatformCompleted(object sender, EventArgs e) {
			EventHandler<SocketAsyncEventArgs> handler = completed;
			if (handler != null)
				handler((sender != null) ? new Socket { ProxiedObject = sender } : null, this);
		}

		public Socket AcceptSocket {
			get {
				object obj = InvokeMethod(186, null);
				if (obj != null)
				{
					Socket socket = new Socket();
					socket.ProxiedObject = obj;
					return socket;
				}
				return null;
			}
		}

		public int BytesTransferred {
			get {
				return (int)InvokeMethod(191, null);
			}
		}

		/// <summary>
		/// An IP endpoint comes back as IPEndPoint, any other as EndPoint, as Socket.RemoteEndPoint
		/// does.
		/// </summary>
		public EndPoint RemoteEndPoint {
			get {
				object obj = InvokeMethod(197, null);
				if (obj == null)
					return null;
				EndPoint endPoint = (obj.GetType() == ReflectionCache.Types[14]) ? new IPEndPoint() : new EndPoint();
				endPoint.ProxiedObject = obj;
				return endPoint;
			}
			set {
				InvokeMethod(198, new object[] { (value != null) ? value.ProxiedObject : null });
			}
		}

		/// <summary>
		/// Handed on as an array of the platform element type, which is what the platform setter
		/// takes.
		/// </summary>
		public SendPacketsElement[] SendPacketsElements {
			set {
				Array elements = null;
				if (value != null)
				{
					elements = Array.CreateInstance(ReflectionCache.Types[5], value.Length);
					for (int i = 0; i < value.Length; i++)
						elements.SetValue(value[i].ProxiedObject, i);
				}
				InvokeMethod(201, new object[] { elements });
			}
		}

		public SocketError SocketError {
			get {
				return (SocketError)(int)InvokeMethod(206, null);
			}
		}

		public void SetBuffer(byte[] buffer, int offset, int count) {
			InvokeMethod(215, new object[] { buffer, offset, count });
		}

		private object InvokeMethod(int methodIndex, object[] array) {
			try
			{
				return ReflectionCache.Methods[methodIndex].Invoke(this.ProxiedObject, array);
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
