/*
 * Wraps a platform UDP client. Each constructor, property and method forwards to a reflected
 * member of the wrapped object, looked up by index in ReflectionCache. Arguments are converted on
 * the way in: IPEndPoint and IPAddress wrappers give up their platform objects, AddressFamily is
 * rebuilt through Enum.ToObject, and byte arrays, strings, callbacks and state pass unchanged.
 * Results come back as raw values or fresh wrappers, and the two receive methods copy the sender's
 * endpoint back into the caller's wrapper. Every reflected call unwraps TargetInvocationException,
 * passes the inner exception to ExceptionHelper.Handle and throws it.
 */
namespace IxdaRen.System.Net.Sockets {
	using global::System;
	using global::System.Reflection;
	using IxdaRen.System.Net.NetworkInformation;
	using IxdaRen.GoodOldSockets.Internal;
	
	public class UdpClient : IProxyObject, IDisposable, IxdaRen.GoodOldSockets.Internal.IProxyMarker {
		/// <summary>
		/// A public constructor sets this, or SetProxiedObject replaces it. Every member reads it,
		/// and only IDisposable.Dispose checks it for null.
		/// </summary>
		internal object ProxiedObject;

		public UdpClient() {
			object[] array = null;
			try
			{
				// If the reflected constructor throws, the assignment never happens and the
				// exception leaves the constructor, so the caller never gets a reference to a
				// client without a wrapped object.
				this.ProxiedObject = ReflectionCache.Constructors[30].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public UdpClient(AddressFamily family) {
			object[] array = new object[1];
			// Enum.ToObject converts by numeric value into the cached enum type, so this library's
			// AddressFamily numbers must match that type's. An unnamed number is passed through
			// unchecked.
			array[0] = Enum.ToObject(ReflectionCache.EnumTypes[0], family);
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[31].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public UdpClient(int port) {
			object[] array = new object[1];
			// The port goes through as a plain int; this wrapper does no range check.
			array[0] = port;
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[32].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public UdpClient(IPEndPoint localEP) {
			object[] array = new object[1];
			// A null local endpoint is forwarded as null, and the reflected constructor decides
			// what happens with it.
			array[0] = ((localEP != null) ? localEP.ProxiedObject : null);
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[33].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public UdpClient(int port, AddressFamily family) {
			object[] array = new object[2];
			array[0] = port;
			// This uses the same numeric enum conversion as the single-family constructor. The
			// family sits second because the arguments array must follow the reflected
			// constructor's parameter order.
			array[1] = Enum.ToObject(ReflectionCache.EnumTypes[0], family);
			try
			{
				this.ProxiedObject = ReflectionCache.Constructors[34].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public UdpClient(string hostname, int port) {
			object[] array = new object[2];
			array[0] = hostname;
			array[1] = port;
			try
			{
				// The host name and port are passed as given; the wrapper does no lookup of its
				// own.
				this.ProxiedObject = ReflectionCache.Constructors[35].Invoke(array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		/// <summary>
		/// This is reached only through an IDisposable reference, such as a using statement. It
		/// disposes the platform client directly and does not call the protected Dispose(bool), so
		/// a subclass override of that method is skipped on this path.
		/// </summary>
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
		/// The getter and the setter invoke separate reflected accessors, and the setter passes the
		/// flag boxed as the only argument.
		/// </summary>
		protected bool Active
		{
			get
			{
				object[] array = null;
				try
				{
					return (bool)(ReflectionCache.Methods[289].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
			set
			{
			object[] array = new object[1];
			array[0] = value;
			try
			{
				ReflectionCache.Methods[290].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
			}
		}

		public Socket Client
		{
			get
			{
				object[] array = null;
				object obj;
				try
				{
					obj = ReflectionCache.Methods[291].Invoke(this.ProxiedObject, array);
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
				// A null platform socket gives null. Otherwise a new Socket wrapper is made on
				// each read, so reference comparison between two reads fails even when both wrap
				// the same socket.
				if (obj != null)
				{
					Socket socket = new Socket();
					socket.ProxiedObject = obj;
					return socket;
				}
				return null;
			}
			set
			{
				object[] array = new object[1];
				// Assigning a Socket hands over its platform object, so afterwards the wrapper and
				// this client share one platform socket. Null is forwarded as null.
				array[0] = ((value != null) ? value.ProxiedObject : null);
				try
				{
					ReflectionCache.Methods[292].Invoke(this.ProxiedObject, array);
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
		}

		public int Available {
			get {
				object[] array = null;
				try
				{
					// The value is unboxed as int on each read; nothing is stored in this wrapper.
					return (int)(ReflectionCache.Methods[293].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
		}

		/// <summary>
		/// Each boolean option here has a getter and a setter bound to adjacent cached indices.
		/// Values are boxed on the way in and unboxed as bool on the way out, with no local state.
		/// </summary>
		public bool DontFragment
		{
			get
			{
				object[] array = null;
				try
				{
					return (bool)(ReflectionCache.Methods[294].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
			set
			{
			object[] array = new object[1];
			array[0] = value;
			try
			{
				ReflectionCache.Methods[295].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
			}
		}

		public bool EnableBroadcast
		{
			get
			{
				object[] array = null;
				try
				{
					return (bool)(ReflectionCache.Methods[296].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
			set
			{
			object[] array = new object[1];
			array[0] = value;
			try
			{
				ReflectionCache.Methods[297].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
			}
		}

		public bool ExclusiveAddressUse
		{
			get
			{
				object[] array = null;
				try
				{
					return (bool)(ReflectionCache.Methods[298].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
			set
			{
			object[] array = new object[1];
			array[0] = value;
			try
			{
				ReflectionCache.Methods[299].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
			}
		}

		public bool MulticastLoopback
		{
			get
			{
				object[] array = null;
				try
				{
					return (bool)(ReflectionCache.Methods[300].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
			set
			{
			object[] array = new object[1];
			array[0] = value;
			try
			{
				ReflectionCache.Methods[301].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
			}
		}

		public short Ttl
		{
			get
			{
				object[] array = null;
				try
				{
					// Ttl is unboxed as short, so the reflected getter must return a boxed short.
					// The setter boxes a short in the same way.
					return (short)(ReflectionCache.Methods[302].Invoke(this.ProxiedObject, array));
				}
				catch (TargetInvocationException ex)
				{
					Exception innerException = ex.InnerException;
					ExceptionHelper.Handle(innerException);
					throw innerException;
				}
			}
			set
			{
			object[] array = new object[1];
			array[0] = value;
			try
			{
				ReflectionCache.Methods[303].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
			}
		}

		public void Close()
		{
			object[] array = null;
			try
			{
				// Close keeps ProxiedObject set, so later calls still go to the closed platform
				// client.
				ReflectionCache.Methods[269].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public void Connect(IPEndPoint endPoint)
		{
			object[] array = new object[1];
			// The Connect overloads unwrap the endpoint or address wrapper, sending null as null.
			// The host name and port are passed as they are.
			array[0] = ((endPoint != null) ? endPoint.ProxiedObject : null);
			try
			{
				ReflectionCache.Methods[270].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public void Connect(IPAddress addr, int port)
		{
			object[] array = new object[2];
			array[0] = ((addr != null) ? addr.ProxiedObject : null);
			array[1] = port;
			try
			{
				ReflectionCache.Methods[271].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public void Connect(string hostname, int port)
		{
			object[] array = new object[2];
			array[0] = hostname;
			array[1] = port;
			try
			{
				ReflectionCache.Methods[272].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public void DropMulticastGroup(IPAddress multicastAddr)
		{
			object[] array = new object[1];
			// A null group address is forwarded as null; the wrapper does not check it before the
			// call.
			array[0] = ((multicastAddr != null) ? multicastAddr.ProxiedObject : null);
			try
			{
				ReflectionCache.Methods[273].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public void DropMulticastGroup(IPAddress multicastAddr, int ifindex)
		{
			object[] array = new object[2];
			array[0] = ((multicastAddr != null) ? multicastAddr.ProxiedObject : null);
			array[1] = ifindex;
			try
			{
				ReflectionCache.Methods[274].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public void JoinMulticastGroup(IPAddress multicastAddr)
		{
			object[] array = new object[1];
			// Each JoinMulticastGroup overload is picked by normal C# overload resolution and maps
			// to its own cached index, so each body's index must stay paired with its argument
			// list.
			array[0] = ((multicastAddr != null) ? multicastAddr.ProxiedObject : null);
			try
			{
				ReflectionCache.Methods[275].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public void JoinMulticastGroup(int ifindex, IPAddress multicastAddr)
		{
			object[] array = new object[2];
			// The interface index comes first here, unlike in DropMulticastGroup(IPAddress, int),
			// because the arguments array must follow the order of the reflected overload.
			array[0] = ifindex;
			array[1] = ((multicastAddr != null) ? multicastAddr.ProxiedObject : null);
			try
			{
				ReflectionCache.Methods[276].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public void JoinMulticastGroup(IPAddress multicastAddr, int timeToLive)
		{
			object[] array = new object[2];
			array[0] = ((multicastAddr != null) ? multicastAddr.ProxiedObject : null);
			// timeToLive is boxed as an int, while the Ttl property works with short, so the two
			// take differently typed values.
			array[1] = timeToLive;
			try
			{
				ReflectionCache.Methods[277].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public void JoinMulticastGroup(IPAddress multicastAddr, IPAddress localAddress)
		{
			object[] array = new object[2];
			array[0] = ((multicastAddr != null) ? multicastAddr.ProxiedObject : null);
			// The two addresses are unwrapped independently, and either may be null.
			array[1] = ((localAddress != null) ? localAddress.ProxiedObject : null);
			try
			{
				ReflectionCache.Methods[278].Invoke(this.ProxiedObject, array);
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public byte[] Receive(ref IPEndPoint remoteEP)
		{
			object[] array = new object[1];
			// Reflection treats the ref parameter as an in-out slot of the arguments array.
			// array[0] starts as the caller's platform endpoint and holds the sender's endpoint
			// once Invoke returns.
			array[0] = ((remoteEP != null) ? remoteEP.ProxiedObject : null);
			byte[] array2;
			try
			{
				// The cast runs before the endpoint copy-back, so a platform exception or a failed
				// cast leaves remoteEP as it was.
				array2 = (byte[])ReflectionCache.Methods[279].Invoke(this.ProxiedObject, array);
				// A null ref argument gets a new IPEndPoint wrapper. An existing wrapper is
				// updated in place, so every other reference to that same wrapper also sees the
				// sender's endpoint.
				if (remoteEP == null)
				{
					remoteEP = new IPEndPoint();
				}
				remoteEP.ProxiedObject = array[0];
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
			return array2;
		}

		public int Send(byte[] dgram, int bytes)
		{
			object[] array = new object[2];
			// The same datagram array reference is passed, and bytes goes through unchanged; this
			// wrapper does not check bytes against the array length.
			array[0] = dgram;
			array[1] = bytes;
			try
			{
				return (int)(ReflectionCache.Methods[280].Invoke(this.ProxiedObject, array));
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public int Send(byte[] dgram, int bytes, IPEndPoint endPoint)
		{
			object[] array = new object[3];
			array[0] = dgram;
			array[1] = bytes;
			// The overload is fixed by the cached method, so a null endpoint goes as null to this
			// three-argument method; it does not switch to a different overload.
			array[2] = ((endPoint != null) ? endPoint.ProxiedObject : null);
			try
			{
				return (int)(ReflectionCache.Methods[281].Invoke(this.ProxiedObject, array));
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public int Send(byte[] dgram, int bytes, string hostname, int port)
		{
			object[] array = new object[4];
			array[0] = dgram;
			array[1] = bytes;
			array[2] = hostname;
			array[3] = port;
			try
			{
				return (int)(ReflectionCache.Methods[282].Invoke(this.ProxiedObject, array));
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public IAsyncResult BeginSend(byte[] datagram, int bytes, AsyncCallback requestCallback, object state)
		{
			object[] array = new object[4];
			array[0] = datagram;
			array[1] = bytes;
			// The callback and state reach the platform untouched. The callback therefore receives
			// the platform's IAsyncResult, which is also what this method returns.
			array[2] = requestCallback;
			array[3] = state;
			try
			{
				return (IAsyncResult)(ReflectionCache.Methods[283].Invoke(this.ProxiedObject, array));
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public IAsyncResult BeginSend(byte[] datagram, int bytes, IPEndPoint endPoint, AsyncCallback requestCallback, object state)
		{
			object[] array = new object[5];
			array[0] = datagram;
			array[1] = bytes;
			array[2] = ((endPoint != null) ? endPoint.ProxiedObject : null);
			array[3] = requestCallback;
			array[4] = state;
			try
			{
				return (IAsyncResult)(ReflectionCache.Methods[284].Invoke(this.ProxiedObject, array));
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public IAsyncResult BeginSend(byte[] datagram, int bytes, string hostname, int port, AsyncCallback requestCallback, object state)
		{
			object[] array = new object[6];
			// Arguments are placed in the exact order of the reflected parameters. Moving any of
			// them would put values into the wrong slots, and mismatched types make Invoke throw
			// ArgumentException.
			array[0] = datagram;
			array[1] = bytes;
			array[2] = hostname;
			array[3] = port;
			array[4] = requestCallback;
			array[5] = state;
			try
			{
				return (IAsyncResult)(ReflectionCache.Methods[285].Invoke(this.ProxiedObject, array));
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public int EndSend(IAsyncResult asyncResult)
		{
			object[] array = new object[1];
			// asyncResult is forwarded as given. No unwrapping is needed because BeginSend returns
			// the platform's own result object.
			array[0] = asyncResult;
			try
			{
				return (int)(ReflectionCache.Methods[286].Invoke(this.ProxiedObject, array));
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public IAsyncResult BeginReceive(AsyncCallback callback, object state)
		{
			object[] array = new object[2];
			array[0] = callback;
			array[1] = state;
			try
			{
				// The returned result is later passed to EndReceive together with the endpoint
				// slot.
				return (IAsyncResult)(ReflectionCache.Methods[287].Invoke(this.ProxiedObject, array));
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
		}

		public byte[] EndReceive(IAsyncResult asyncResult, ref IPEndPoint remoteEP)
		{
			object[] array = new object[2];
			array[0] = asyncResult;
			// This uses the same in-out handling as Receive, but the endpoint sits at index 1
			// because asyncResult takes index 0.
			array[1] = ((remoteEP != null) ? remoteEP.ProxiedObject : null);
			byte[] array2;
			try
			{
				array2 = (byte[])ReflectionCache.Methods[288].Invoke(this.ProxiedObject, array);
				if (remoteEP == null)
				{
					remoteEP = new IPEndPoint();
				}
				remoteEP.ProxiedObject = array[1];
			}
			catch (TargetInvocationException ex)
			{
				Exception innerException = ex.InnerException;
				ExceptionHelper.Handle(innerException);
				throw innerException;
			}
			return array2;
		}

		/// <summary>
		/// This invokes the reflected Dispose(bool) with the given flag. Nothing in this class
		/// calls it, including IDisposable.Dispose.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			object[] array = new object[1];
			array[0] = disposing;
			try
			{
				ReflectionCache.Methods[304].Invoke(this.ProxiedObject, array);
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
