/*
 * Exposes a socket API that runs every operation on a runtime socket object reached through
 * reflection. The constructors that take arguments convert them and call CreateProxy. The
 * forwarded instance members go through InvokeMethod, or through an inline copy of its try block,
 * and each picks its entry from ReflectionCache by a fixed index and runs it on ProxiedObject.
 * Arguments going in have their wrappers swapped for the runtime objects inside them, and their
 * enums converted with Enum.ToObject. Results coming back are wrapped again, and ref or out values
 * are read back from the argument array after the call. An exception thrown inside a runtime
 * member reaches the caller as the inner exception, after ExceptionHelper.Handle has seen it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using IxdaRen.GoodOldSockets.Internal;
using IxdaRen.System.Net;

namespace IxdaRen.System.Net.Sockets
{
	/// <summary>
	/// Wrapper that holds a runtime socket and forwards each member by index into the ReflectionCache
	/// reflection tables. Every index must point at the runtime member with the same signature. A
	/// shifted index silently calls a different method or fails the cast of its result.
	/// </summary>
	public class Socket : IProxyObject, IDisposable, IProxyMarker
	{
		/// <summary>
		/// The runtime socket that every forwarded call runs on. It is set by the constructors, by
		/// the object initializers in Accept and EndAccept, or through
		/// IProxyObject.SetProxiedObject. Other members of this class read it directly to pass a
		/// runtime socket back in, as BeginAccept does with acceptSocket.
		/// </summary>
		internal object ProxiedObject;

		/// <summary>
		/// Builds the socket from an existing handle through constructor index 16. Each enum is
		/// converted to its runtime enum type by numeric value, so the wrapper enums and runtime
		/// enums must share values.
		/// </summary>
		private Socket(AddressFamily family, SocketType type, ProtocolType proto, IntPtr sock) {
			ProxiedObject = CreateProxy(16, new object[] { Enum.ToObject(ReflectionCache.EnumTypes[0], family), Enum.ToObject(ReflectionCache.EnumTypes[12], type), Enum.ToObject(ReflectionCache.EnumTypes[3], proto), sock });
		}

		public Socket(SocketInformation socketInformation) {
			// Passes only the runtime object held inside socketInformation to constructor index
			// 17.
			ProxiedObject = CreateProxy(17, new object[] { socketInformation.ProxiedObject });
		}

		public Socket(AddressFamily family, SocketType type, ProtocolType proto) {
			// Uses the same enum conversions as the handle constructor, but without the handle,
			// through constructor index 18.
			ProxiedObject = CreateProxy(18, new object[] { Enum.ToObject(ReflectionCache.EnumTypes[0], family), Enum.ToObject(ReflectionCache.EnumTypes[12], type), Enum.ToObject(ReflectionCache.EnumTypes[3], proto) });
		}

		/// <summary>
		/// This constructor is used to wrap a runtime socket that already exists, such as one
		/// returned by Accept. It leaves ProxiedObject null until an initializer or SetProxiedObject
		/// fills it.
		/// </summary>
		internal Socket() {
		}

		/// <summary>
		/// Runs the runtime constructor at constructorIndex with args already in runtime types.
		/// Reflection wraps an exception from that constructor in TargetInvocationException. The
		/// catch unwraps it, hands the inner exception to ExceptionHelper.Handle and throws that,
		/// so callers see the runtime's own exception type instead of the reflection wrapper.
		/// </summary>
		private static object CreateProxy(Int32 constructorIndex, object[] args) {
			try {
				return ReflectionCache.Constructors[constructorIndex].Invoke(args);
			} catch (TargetInvocationException ex) {
				var inner = ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}

		/// <summary>
		/// args is passed as the live array, and reflection writes ref and out results back into
		/// its slots, which callers read after the call. A null args matches members with no
		/// parameters. Exceptions are unwrapped the same way as in CreateProxy.
		/// </summary>
		private object InvokeMethod(Int32 methodIndex, object[] args) {
			try {
				// Every forwarded member runs on ProxiedObject. A null ProxiedObject makes an instance
				// method call fail inside reflection.
				return ReflectionCache.Methods[methodIndex].Invoke(ProxiedObject, args);
			} catch (TargetInvocationException ex) {
				var inner = ex.InnerException;
				ExceptionHelper.Handle(inner);
				throw inner;
			}
		}

		/// <summary>
		/// Disposes the runtime socket directly, without going through Dispose(Boolean). On a
		/// wrapper that never got a ProxiedObject it does nothing.
		/// </summary>
		void IDisposable.Dispose()
		{
			if (ProxiedObject != null)
				((IDisposable)ProxiedObject).Dispose();
		}

		/// <summary>
		/// Stores o with no check of its type. If o is not the runtime socket type, later forwarded
		/// calls fail when reflection checks the target.
		/// </summary>
		void IProxyObject.SetProxiedObject(object o)
		{
			ProxiedObject = o;
		}

		/// <summary>
		/// UnwrapList and KeepSelected use this through IProxyObject to match a wrapper with its
		/// runtime socket.
		/// </summary>
		object IProxyObject.GetProxiedObject()
		{
			return ProxiedObject;
		}

		public Int32 Available {
			get {
				// The cast unboxes the runtime result, so it works only when the member returns a
				// boxed Int32. Every direct cast of an InvokeMethod result in this class follows
				// the same rule.
				return (Int32)InvokeMethod(53, null);
			}
		}
		public Boolean DontFragment {
			get {
				return (Boolean)InvokeMethod(54, null);
			}
			set {
				// Each property setter in this class uses the index right after its getter's
				// index, and passes the value boxed in a one-element array.
				InvokeMethod(55, new object[] { value });
			}
		}
		public Boolean EnableBroadcast {
			get {
				return (Boolean)InvokeMethod(56, null);
			}
			set {
				InvokeMethod(57, new object[] { value });
			}
		}
		public Boolean ExclusiveAddressUse {
			get {
				return (Boolean)InvokeMethod(58, null);
			}
			set {
				InvokeMethod(59, new object[] { value });
			}
		}
		public Boolean IsBound {
			get {
				return (Boolean)InvokeMethod(60, null);
			}
		}
		public LingerOption LingerState {
			get {
				// A null runtime value comes back as null. Otherwise every read builds a new
				// wrapper, so two reads return different LingerOption objects.
				var r = InvokeMethod(61, null);
				if (r is null)
					return null;
				return new LingerOption { ProxiedObject = r };
			}
			set {
				// A null value forwards null; any other value forwards the runtime object inside
				// the wrapper.
				InvokeMethod(62, new object[] { value is null ? null : value.ProxiedObject });
			}
		}
		public Boolean MulticastLoopback {
			get {
				return (Boolean)InvokeMethod(63, null);
			}
			set {
				InvokeMethod(64, new object[] { value });
			}
		}
		public Boolean UseOnlyOverlappedIO {
			get {
				return (Boolean)InvokeMethod(65, null);
			}
			set {
				InvokeMethod(66, new object[] { value });
			}
		}
		public IntPtr Handle {
			get {
				// Unboxes to IntPtr, so the runtime member must return a boxed IntPtr.
				return (IntPtr)InvokeMethod(67, null);
			}
		}
		public EndPoint LocalEndPoint {
			get {
				// A null endpoint stays null. A runtime object whose type is exactly
				// ReflectionCache.Types[14] gets the IPEndPoint wrapper; any other type, including
				// a subclass, gets the plain EndPoint wrapper.
				var r = InvokeMethod(68, null);
				if (r is null)
					return null;
				if (r.GetType() == ReflectionCache.Types[14])
					return new IPEndPoint { ProxiedObject = r };
				return new EndPoint { ProxiedObject = r };
			}
		}
		public SocketType SocketType {
			get {
				try {
					// The boxed runtime enum is unboxed as Int32 and then cast, so both enums must
					// share numeric values.
					return (SocketType)(Int32)ReflectionCache.Methods[69].Invoke(ProxiedObject, null);
				} catch (TargetInvocationException ex) {
					var inner = ex.InnerException;
					ExceptionHelper.Handle(inner);
					throw inner;
				}
			}
		}
		public Int32 SendTimeout {
			get {
				return (Int32)InvokeMethod(70, null);
			}
			set {
				InvokeMethod(71, new object[] { value });
			}
		}
		public Int32 ReceiveTimeout {
			get {
				return (Int32)InvokeMethod(72, null);
			}
			set {
				InvokeMethod(73, new object[] { value });
			}
		}
		public static Boolean SupportsIPv4 {
			get {
				try {
					// The static members call their own ReflectionCache methods instead of an
					// index. Any Exception is handed to ExceptionHelper.Handle and rethrown with
					// throw; so its stack trace is kept.
					return ReflectionCache.SocketSupportsIPv4();
				} catch (Exception ex) {
					ExceptionHelper.Handle(ex);
					throw;
				}
			}
		}
		public static Boolean SupportsIPv6 {
			get {
				try {
					return ReflectionCache.SocketSupportsIPv6();
				} catch (Exception ex) {
					ExceptionHelper.Handle(ex);
					throw;
				}
			}
		}
		public static Boolean OSSupportsIPv6 {
			get {
				try {
					return ReflectionCache.SocketOSSupportsIPv6();
				} catch (Exception ex) {
					ExceptionHelper.Handle(ex);
					throw;
				}
			}
		}
		/// <summary>
		/// Unboxes and casts the same way as SocketType but reads index 161, so AddressFamily
		/// values must match the runtime enum numerically.
		/// </summary>
		public AddressFamily AddressFamily {
			get {
				try {
					return (AddressFamily)(Int32)ReflectionCache.Methods[161].Invoke(ProxiedObject, null);
				} catch (TargetInvocationException ex) {
					var inner = ex.InnerException;
					ExceptionHelper.Handle(inner);
					throw inner;
				}
			}
		}
		public Boolean Blocking {
			get {
				// Blocking, Connected, NoDelay and the buffer sizes use indexes 162 to 171, which
				// come after the block of methods that starts at 74.
				return (Boolean)InvokeMethod(162, null);
			}
			set {
				InvokeMethod(163, new object[] { value });
			}
		}
		public Boolean Connected {
			get {
				return (Boolean)InvokeMethod(164, null);
			}
		}
		public ProtocolType ProtocolType {
			get {
				try {
					// Unboxes and casts like SocketType, reading index 165.
					return (ProtocolType)(Int32)ReflectionCache.Methods[165].Invoke(ProxiedObject, null);
				} catch (TargetInvocationException ex) {
					var inner = ex.InnerException;
					ExceptionHelper.Handle(inner);
					throw inner;
				}
			}
		}
		public Boolean NoDelay {
			get {
				return (Boolean)InvokeMethod(166, null);
			}
			set {
				InvokeMethod(167, new object[] { value });
			}
		}
		public Int32 ReceiveBufferSize {
			get {
				return (Int32)InvokeMethod(168, null);
			}
			set {
				InvokeMethod(169, new object[] { value });
			}
		}
		public Int32 SendBufferSize {
			get {
				return (Int32)InvokeMethod(170, null);
			}
			set {
				InvokeMethod(171, new object[] { value });
			}
		}
		public short Ttl {
			get {
				// The getter unboxes a short, so the runtime must return a boxed Int16. The setter
				// boxes value as a short as well.
				return (short)InvokeMethod(172, null);
			}
			set {
				InvokeMethod(173, new object[] { value });
			}
		}
		public EndPoint RemoteEndPoint {
			get {
				// Reads index 174 and applies the same null rule and exact-type choice between
				// IPEndPoint and EndPoint as LocalEndPoint.
				var r = InvokeMethod(174, null);
				if (r is null)
					return null;
				if (r.GetType() == ReflectionCache.Types[14])
					return new IPEndPoint { ProxiedObject = r };
				return new EndPoint { ProxiedObject = r };
			}
		}
		/// <summary>
		/// The runtime gets lists of the runtime sockets. Afterwards each caller list keeps only the
		/// wrappers whose socket the runtime left in its list.
		/// </summary>
		public static void Select(IList checkRead, IList checkWrite, IList checkError, Int32 microSeconds) {
			// Each list is copied into a new ArrayList with wrappers swapped for their runtime
			// sockets. A null list stays null and is passed to the runtime as null.
			var read = UnwrapList(checkRead);
			var write = UnwrapList(checkWrite);
			var error = UnwrapList(checkError);
			try {
				// If this throws, the caller's lists are left as given, because trimming only
				// happens after the call returns.
				ReflectionCache.SocketSelect(read, write, error, microSeconds);
			} catch (Exception ex) {
				ExceptionHelper.Handle(ex);
				throw;
			}
			KeepSelected(checkRead, read);
			KeepSelected(checkWrite, write);
			KeepSelected(checkError, error);
		}
		/// <summary>
		/// Items that are not IProxyObject, null included, are copied unchanged, so a list may mix
		/// wrappers and runtime sockets.
		/// </summary>
		private static ArrayList UnwrapList(IList list) {
			if (list is null)
				return null;
			var proxied = new ArrayList(list.Count);
			foreach (var item in list)
				proxied.Add(item is IProxyObject ? (item as IProxyObject).GetProxiedObject() : item);
			return proxied;
		}
		/// <summary>
		/// Walks backward so that RemoveAt does not shift items still to be checked. For example,
		/// with list [A, B, C] and only B's socket left in selected: i=2 removes C, i=1 keeps B,
		/// i=0 removes A, leaving [B]. Contains compares with Equals, and a wrapper listed twice
		/// stays twice if its socket was kept.
		/// </summary>
		private static void KeepSelected(IList list, ArrayList selected) {
			if (list is null)
				return;
			for (var i = list.Count - 1; i >= 0; i--) {
				var item = list[i];
				if (!selected.Contains(item is IProxyObject ? (item as IProxyObject).GetProxiedObject() : item))
					list.RemoveAt(i);
			}
		}
		public Boolean AcceptAsync(SocketAsyncEventArgs e) {
			// The event args are forwarded as their runtime object, or as null. Every *Async
			// method in this class converts them the same way and returns the runtime's unboxed
			// Boolean.
			return (Boolean)InvokeMethod(74, new object[] { e is null ? null : e.ProxiedObject });
		}
		public Socket Accept() {
			// A null runtime socket comes back as null. Otherwise it is wrapped with the
			// parameterless constructor and an object initializer.
			var r = InvokeMethod(75, null);
			if (r is null)
				return null;
			return new Socket { ProxiedObject = r };
		}
		public IAsyncResult BeginAccept(AsyncCallback callback, object state) {
			// callback and state go through unchanged, so the IAsyncResult returned here and
			// passed to callback is the runtime's own object. The End methods pass it back
			// unchanged.
			return (IAsyncResult)InvokeMethod(76, new object[] { callback, state });
		}
		public IAsyncResult BeginAccept(Int32 receiveSize, AsyncCallback callback, object state) {
			return (IAsyncResult)InvokeMethod(77, new object[] { receiveSize, callback, state });
		}
		public IAsyncResult BeginAccept(Socket acceptSocket, Int32 receiveSize, AsyncCallback callback, object state) {
			// acceptSocket is forwarded as its runtime socket, or as null.
			return (IAsyncResult)InvokeMethod(78, new object[] { acceptSocket is null ? null : acceptSocket.ProxiedObject, receiveSize, callback, state });
		}
		public IAsyncResult BeginConnect(EndPoint end_point, AsyncCallback callback, object state) {
			return (IAsyncResult)InvokeMethod(79, new object[] { end_point is null ? null : end_point.ProxiedObject, callback, state });
		}
		public IAsyncResult BeginConnect(IPAddress address, Int32 port, AsyncCallback callback, object state) {
			return (IAsyncResult)InvokeMethod(80, new object[] { address is null ? null : address.ProxiedObject, port, callback, state });
		}
		public IAsyncResult BeginConnect(IPAddress[] addresses, Int32 port, AsyncCallback callback, object state) {
			// Builds an array typed with ReflectionCache.Types[16] so that it matches the runtime
			// parameter type. A null array, or a null element, throws NullReferenceException here
			// before the runtime is called.
			var proxyAddresses = Array.CreateInstance(ReflectionCache.Types[16], addresses.Length);
			for (var i = 0; i < proxyAddresses.Length; i++)
				proxyAddresses.SetValue(addresses[i].ProxiedObject, i);
			return (IAsyncResult)InvokeMethod(81, new object[] { proxyAddresses, port, callback, state });
		}
		public IAsyncResult BeginConnect(string host, Int32 port, AsyncCallback callback, object state) {
			return (IAsyncResult)InvokeMethod(82, new object[] { host, port, callback, state });
		}
		public IAsyncResult BeginDisconnect(Boolean reuseSocket, AsyncCallback callback, object state) {
			return (IAsyncResult)InvokeMethod(83, new object[] { reuseSocket, callback, state });
		}
		public IAsyncResult BeginReceive(Byte[] buffer, Int32 offset, Int32 size, SocketFlags socket_flags, AsyncCallback callback, object state) {
			return (IAsyncResult)InvokeMethod(84, new object[] { buffer, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], socket_flags), callback, state });
		}
		public IAsyncResult BeginReceive(Byte[] buffer, Int32 offset, Int32 size, SocketFlags flags, out SocketError error, AsyncCallback callback, object state) {
			// args[4] is the out slot. It starts null, reflection writes the boxed runtime
			// SocketError into it, and it is then unboxed as Int32 and cast, so the SocketError
			// values must match numerically.
			var args = new object[] { buffer, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], flags), null, callback, state };
			var result = (IAsyncResult)InvokeMethod(85, args);
			error = (SocketError)(Int32)args[4];
			return result;
		}
		public IAsyncResult BeginReceive(IList<ArraySegment<Byte>> buffers, SocketFlags socketFlags, AsyncCallback callback, object state) {
			// buffers is passed to the runtime as is; only the flags are converted, through
			// EnumTypes[7], which every SocketFlags argument in this class uses.
			return (IAsyncResult)InvokeMethod(86, new object[] { buffers, Enum.ToObject(ReflectionCache.EnumTypes[7], socketFlags), callback, state });
		}
		public IAsyncResult BeginReceive(IList<ArraySegment<Byte>> buffers, SocketFlags socketFlags, out SocketError errorCode, AsyncCallback callback, object state) {
			// With the list overloads the out SocketError sits in slot args[2], after buffers and
			// flags.
			var args = new object[] { buffers, Enum.ToObject(ReflectionCache.EnumTypes[7], socketFlags), null, callback, state };
			var result = (IAsyncResult)InvokeMethod(87, args);
			errorCode = (SocketError)(Int32)args[2];
			return result;
		}
		public IAsyncResult BeginReceiveFrom(Byte[] buffer, Int32 offset, Int32 size, SocketFlags socket_flags, ref EndPoint remote_end, AsyncCallback callback, object state) {
			// remote_end goes in as its runtime object and comes back in args[4], which reflection
			// updates for the ref parameter. A caller's existing wrapper is changed in place, so
			// every reference to it sees the new endpoint. A null remote_end is replaced by a
			// plain EndPoint wrapper whatever the runtime type is.
			var args = new object[] { buffer, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], socket_flags), remote_end is null ? null : remote_end.ProxiedObject, callback, state };
			var result = (IAsyncResult)InvokeMethod(88, args);
			if (remote_end is null)
				remote_end = new EndPoint();
			remote_end.ProxiedObject = args[4];
			return result;
		}
		public IAsyncResult BeginReceiveMessageFrom(Byte[] buffer, Int32 offset, Int32 size, SocketFlags socketFlags, ref EndPoint remoteEP, AsyncCallback callback, object state) {
			// Handles remoteEP through args[4] the same way as BeginReceiveFrom.
			var args = new object[] { buffer, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], socketFlags), remoteEP is null ? null : remoteEP.ProxiedObject, callback, state };
			var result = (IAsyncResult)InvokeMethod(89, args);
			if (remoteEP is null)
				remoteEP = new EndPoint();
			remoteEP.ProxiedObject = args[4];
			return result;
		}
		public IAsyncResult BeginSend(Byte[] buffer, Int32 offset, Int32 size, SocketFlags socket_flags, AsyncCallback callback, object state) {
			return (IAsyncResult)InvokeMethod(90, new object[] { buffer, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], socket_flags), callback, state });
		}
		public IAsyncResult BeginSend(Byte[] buffer, Int32 offset, Int32 size, SocketFlags socketFlags, out SocketError errorCode, AsyncCallback callback, object state) {
			// The out SocketError is read from args[4], as in the matching BeginReceive.
			var args = new object[] { buffer, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], socketFlags), null, callback, state };
			var result = (IAsyncResult)InvokeMethod(91, args);
			errorCode = (SocketError)(Int32)args[4];
			return result;
		}
		public IAsyncResult BeginSend(IList<ArraySegment<Byte>> buffers, SocketFlags socketFlags, AsyncCallback callback, object state) {
			return (IAsyncResult)InvokeMethod(92, new object[] { buffers, Enum.ToObject(ReflectionCache.EnumTypes[7], socketFlags), callback, state });
		}
		public IAsyncResult BeginSend(IList<ArraySegment<Byte>> buffers, SocketFlags socketFlags, out SocketError errorCode, AsyncCallback callback, object state) {
			// The out SocketError is read from args[2], as in the list form of BeginReceive.
			var args = new object[] { buffers, Enum.ToObject(ReflectionCache.EnumTypes[7], socketFlags), null, callback, state };
			var result = (IAsyncResult)InvokeMethod(93, args);
			errorCode = (SocketError)(Int32)args[2];
			return result;
		}
		public IAsyncResult BeginSendFile(string fileName, AsyncCallback callback, object state) {
			return (IAsyncResult)InvokeMethod(94, new object[] { fileName, callback, state });
		}
		public IAsyncResult BeginSendFile(string fileName, Byte[] preBuffer, Byte[] postBuffer, TransmitFileOptions flags, AsyncCallback callback, object state) {
			// TransmitFileOptions is converted through EnumTypes[13], which SendFile uses as well.
			return (IAsyncResult)InvokeMethod(95, new object[] { fileName, preBuffer, postBuffer, Enum.ToObject(ReflectionCache.EnumTypes[13], flags), callback, state });
		}
		public IAsyncResult BeginSendTo(Byte[] buffer, Int32 offset, Int32 size, SocketFlags socket_flags, EndPoint remote_end, AsyncCallback callback, object state) {
			// Unlike BeginReceiveFrom, the endpoint here is input only and is never read back.
			return (IAsyncResult)InvokeMethod(96, new object[] { buffer, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], socket_flags), remote_end is null ? null : remote_end.ProxiedObject, callback, state });
		}
		public void Bind(EndPoint local_end) {
			InvokeMethod(97, new object[] { local_end is null ? null : local_end.ProxiedObject });
		}
		public Boolean ConnectAsync(SocketAsyncEventArgs e) {
			return (Boolean)InvokeMethod(98, new object[] { e is null ? null : e.ProxiedObject });
		}
		public void Connect(IPAddress address, Int32 port) {
			InvokeMethod(99, new object[] { address is null ? null : address.ProxiedObject, port });
		}
		public void Connect(IPAddress[] addresses, Int32 port) {
			// Uses the same typed-array conversion as BeginConnect, with the same
			// NullReferenceException on a null array or element.
			var proxyAddresses = Array.CreateInstance(ReflectionCache.Types[16], addresses.Length);
			for (var i = 0; i < proxyAddresses.Length; i++)
				proxyAddresses.SetValue(addresses[i].ProxiedObject, i);
			InvokeMethod(100, new object[] { proxyAddresses, port });
		}
		public void Connect(string host, Int32 port) {
			InvokeMethod(101, new object[] { host, port });
		}
		public Boolean DisconnectAsync(SocketAsyncEventArgs e) {
			return (Boolean)InvokeMethod(102, new object[] { e is null ? null : e.ProxiedObject });
		}
		public void Disconnect(Boolean reuseSocket) {
			InvokeMethod(103, new object[] { reuseSocket });
		}
		public SocketInformation DuplicateAndClose(Int32 targetProcessId) {
			// Unlike Accept, the result is wrapped without a null check.
			var r = InvokeMethod(104, new object[] { targetProcessId });
			return new SocketInformation { ProxiedObject = r };
		}
		public Socket EndAccept(IAsyncResult result) {
			var r = InvokeMethod(105, new object[] { result });
			if (r is null)
				return null;
			return new Socket { ProxiedObject = r };
		}
		public Socket EndAccept(out Byte[] buffer, IAsyncResult asyncResult) {
			// The out buffer comes from args[0] and is assigned before the null check, so it is
			// set even when no socket is returned.
			var args = new object[] { null, asyncResult };
			var r = InvokeMethod(106, args);
			buffer = (Byte[])args[0];
			if (r is null)
				return null;
			return new Socket { ProxiedObject = r };
		}
		public Socket EndAccept(out Byte[] buffer, out Int32 bytesTransferred, IAsyncResult asyncResult) {
			var args = new object[] { null, null, asyncResult };
			// buffer and bytesTransferred are read from args[0] and args[1], which reflection
			// fills for the two out parameters.
			var r = InvokeMethod(107, args);
			buffer = (Byte[])args[0];
			bytesTransferred = (Int32)args[1];
			if (r is null)
				return null;
			return new Socket { ProxiedObject = r };
		}
		public void EndConnect(IAsyncResult result) {
			InvokeMethod(108, new object[] { result });
		}
		public void EndDisconnect(IAsyncResult asyncResult) {
			InvokeMethod(109, new object[] { asyncResult });
		}
		public Int32 EndReceive(IAsyncResult result) {
			return (Int32)InvokeMethod(110, new object[] { result });
		}
		public Int32 EndReceive(IAsyncResult asyncResult, out SocketError errorCode) {
			// The out SocketError comes back in args[1], after the IAsyncResult.
			var args = new object[] { asyncResult, null };
			var r = (Int32)InvokeMethod(111, args);
			errorCode = (SocketError)(Int32)args[1];
			return r;
		}
		public Int32 EndReceiveFrom(IAsyncResult result, ref EndPoint end_point) {
			// end_point is read back from args[1] and stored in the caller's wrapper, or in a new
			// EndPoint when the caller passed null.
			var args = new object[] { result, end_point is null ? null : end_point.ProxiedObject };
			var r = (Int32)InvokeMethod(112, args);
			if (end_point is null)
				end_point = new EndPoint();
			end_point.ProxiedObject = args[1];
			return r;
		}
		public Int32 EndReceiveMessageFrom(IAsyncResult asyncResult, ref SocketFlags socketFlags, ref EndPoint endPoint, out IPPacketInformation ipPacketInformation) {
			// socketFlags is converted on the way in and read back from args[1]; the endpoint
			// comes back in args[2]; the packet information comes back in args[3] and is stored in
			// the out value's ProxiedObject.
			var args = new object[] { asyncResult, Enum.ToObject(ReflectionCache.EnumTypes[7], socketFlags), endPoint is null ? null : endPoint.ProxiedObject, null };
			var ret = (Int32)InvokeMethod(113, args);
			socketFlags = (SocketFlags)(Int32)args[1];
			if (endPoint is null)
				endPoint = new EndPoint();
			endPoint.ProxiedObject = args[2];
			ipPacketInformation = default(IPPacketInformation);
			ipPacketInformation.ProxiedObject = args[3];
			return ret;
		}
		public Int32 EndSend(IAsyncResult result) {
			return (Int32)InvokeMethod(114, new object[] { result });
		}
		public Int32 EndSend(IAsyncResult asyncResult, out SocketError errorCode) {
			// The out SocketError comes back in args[1], as in EndReceive.
			var args = new object[] { asyncResult, null };
			var r = (Int32)InvokeMethod(115, args);
			errorCode = (SocketError)(Int32)args[1];
			return r;
		}
		public void EndSendFile(IAsyncResult asyncResult) {
			InvokeMethod(116, new object[] { asyncResult });
		}
		public Int32 EndSendTo(IAsyncResult result) {
			return (Int32)InvokeMethod(117, new object[] { result });
		}
		public void GetSocketOption(SocketOptionLevel optionLevel, SocketOptionName optionName, Byte[] optionValue) {
			// The caller's optionValue array is the same object the runtime receives, so whatever
			// the runtime writes into it is visible to the caller. Option level and option name
			// are converted through EnumTypes[9] and [10].
			InvokeMethod(118, new object[] { Enum.ToObject(ReflectionCache.EnumTypes[9], optionLevel), Enum.ToObject(ReflectionCache.EnumTypes[10], optionName), optionValue });
		}
		public Byte[] GetSocketOption(SocketOptionLevel optionLevel, SocketOptionName optionName, Int32 length) {
			return (Byte[])InvokeMethod(119, new object[] { Enum.ToObject(ReflectionCache.EnumTypes[9], optionLevel), Enum.ToObject(ReflectionCache.EnumTypes[10], optionName), length });
		}
		public Int32 IOControl(Int32 ioctl_code, Byte[] in_value, Byte[] out_value) {
			// This overload passes the raw Int32 code unchanged; the next one converts
			// IOControlCode through EnumTypes[1].
			return (Int32)InvokeMethod(120, new object[] { ioctl_code, in_value, out_value });
		}
		public Int32 IOControl(IOControlCode ioControlCode, Byte[] optionInValue, Byte[] optionOutValue) {
			return (Int32)InvokeMethod(121, new object[] { Enum.ToObject(ReflectionCache.EnumTypes[1], ioControlCode), optionInValue, optionOutValue });
		}
		public void Listen(Int32 backlog) {
			InvokeMethod(122, new object[] { backlog });
		}
		public Boolean Poll(Int32 time_us, SelectMode mode) {
			// SelectMode is converted through EnumTypes[4].
			return (Boolean)InvokeMethod(123, new object[] { time_us, Enum.ToObject(ReflectionCache.EnumTypes[4], mode) });
		}
		public Int32 Receive(Byte[] buffer) {
			return (Int32)InvokeMethod(124, new object[] { buffer });
		}
		public Int32 Receive(Byte[] buffer, SocketFlags flags) {
			return (Int32)InvokeMethod(125, new object[] { buffer, Enum.ToObject(ReflectionCache.EnumTypes[7], flags) });
		}
		public Int32 Receive(Byte[] buffer, Int32 size, SocketFlags flags) {
			return (Int32)InvokeMethod(126, new object[] { buffer, size, Enum.ToObject(ReflectionCache.EnumTypes[7], flags) });
		}
		public Int32 Receive(Byte[] buffer, Int32 offset, Int32 size, SocketFlags flags) {
			return (Int32)InvokeMethod(127, new object[] { buffer, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], flags) });
		}
		public Int32 Receive(Byte[] buffer, Int32 offset, Int32 size, SocketFlags flags, out SocketError error) {
			// The out SocketError is read from args[4], the last slot.
			var args = new object[] { buffer, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], flags), null };
			var r = (Int32)InvokeMethod(128, args);
			error = (SocketError)(Int32)args[4];
			return r;
		}
		public Int32 Receive(IList<ArraySegment<Byte>> buffers) {
			return (Int32)InvokeMethod(129, new object[] { buffers });
		}
		public Int32 Receive(IList<ArraySegment<Byte>> buffers, SocketFlags socketFlags) {
			return (Int32)InvokeMethod(130, new object[] { buffers, Enum.ToObject(ReflectionCache.EnumTypes[7], socketFlags) });
		}
		public Int32 Receive(IList<ArraySegment<Byte>> buffers, SocketFlags socketFlags, out SocketError errorCode) {
			var args = new object[] { buffers, Enum.ToObject(ReflectionCache.EnumTypes[7], socketFlags), null };
			// The out SocketError is read from args[2].
			var r = (Int32)InvokeMethod(131, args);
			errorCode = (SocketError)(Int32)args[2];
			return r;
		}
		public Boolean ReceiveFromAsync(SocketAsyncEventArgs e) {
			return (Boolean)InvokeMethod(132, new object[] { e is null ? null : e.ProxiedObject });
		}
		public Int32 ReceiveFrom(Byte[] buffer, ref EndPoint remoteEP) {
			// In each ReceiveFrom overload the endpoint is the last slot, here args[1], and it is
			// read back the same way as in BeginReceiveFrom.
			var args = new object[] { buffer, remoteEP is null ? null : remoteEP.ProxiedObject };
			var r = (Int32)InvokeMethod(133, args);
			if (remoteEP is null)
				remoteEP = new EndPoint();
			remoteEP.ProxiedObject = args[1];
			return r;
		}
		public Int32 ReceiveFrom(Byte[] buffer, SocketFlags flags, ref EndPoint remoteEP) {
			var args = new object[] { buffer, Enum.ToObject(ReflectionCache.EnumTypes[7], flags), remoteEP is null ? null : remoteEP.ProxiedObject };
			// Here the endpoint comes back in args[2].
			var r = (Int32)InvokeMethod(134, args);
			if (remoteEP is null)
				remoteEP = new EndPoint();
			remoteEP.ProxiedObject = args[2];
			return r;
		}
		public Int32 ReceiveFrom(Byte[] buffer, Int32 size, SocketFlags flags, ref EndPoint remoteEP) {
			var args = new object[] { buffer, size, Enum.ToObject(ReflectionCache.EnumTypes[7], flags), remoteEP is null ? null : remoteEP.ProxiedObject };
			// Here the endpoint comes back in args[3].
			var r = (Int32)InvokeMethod(135, args);
			if (remoteEP is null)
				remoteEP = new EndPoint();
			remoteEP.ProxiedObject = args[3];
			return r;
		}
		public Int32 ReceiveFrom(Byte[] buffer, Int32 offset, Int32 size, SocketFlags flags, ref EndPoint remoteEP) {
			var args = new object[] { buffer, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], flags), remoteEP is null ? null : remoteEP.ProxiedObject };
			// Here the endpoint comes back in args[4].
			var r = (Int32)InvokeMethod(136, args);
			if (remoteEP is null)
				remoteEP = new EndPoint();
			remoteEP.ProxiedObject = args[4];
			return r;
		}
		public Boolean ReceiveMessageFromAsync(SocketAsyncEventArgs e) {
			return (Boolean)InvokeMethod(137, new object[] { e is null ? null : e.ProxiedObject });
		}
		public Int32 ReceiveMessageFrom(Byte[] buffer, Int32 offset, Int32 size, ref SocketFlags socketFlags, ref EndPoint remoteEP, out IPPacketInformation ipPacketInformation) {
			// The flags are read back from args[3], the endpoint from args[4] and the packet
			// information from args[5], matching EndReceiveMessageFrom shifted by the buffer
			// arguments.
			var args = new object[] { buffer, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], socketFlags), remoteEP is null ? null : remoteEP.ProxiedObject, null };
			var ret = (Int32)InvokeMethod(138, args);
			socketFlags = (SocketFlags)(Int32)args[3];
			if (remoteEP is null)
				remoteEP = new EndPoint();
			remoteEP.ProxiedObject = args[4];
			ipPacketInformation = default(IPPacketInformation);
			ipPacketInformation.ProxiedObject = args[5];
			return ret;
		}
		public Boolean SendPacketsAsync(SocketAsyncEventArgs e) {
			return (Boolean)InvokeMethod(139, new object[] { e is null ? null : e.ProxiedObject });
		}
		public Int32 Send(Byte[] buf) {
			return (Int32)InvokeMethod(140, new object[] { buf });
		}
		public Int32 Send(Byte[] buf, SocketFlags flags) {
			return (Int32)InvokeMethod(141, new object[] { buf, Enum.ToObject(ReflectionCache.EnumTypes[7], flags) });
		}
		public Int32 Send(Byte[] buf, Int32 size, SocketFlags flags) {
			return (Int32)InvokeMethod(142, new object[] { buf, size, Enum.ToObject(ReflectionCache.EnumTypes[7], flags) });
		}
		public Int32 Send(Byte[] buf, Int32 offset, Int32 size, SocketFlags flags) {
			return (Int32)InvokeMethod(143, new object[] { buf, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], flags) });
		}
		public Int32 Send(Byte[] buf, Int32 offset, Int32 size, SocketFlags flags, out SocketError error) {
			var args = new object[] { buf, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], flags), null };
			// The out SocketError is read from args[4], as in the matching Receive.
			var r = (Int32)InvokeMethod(144, args);
			error = (SocketError)(Int32)args[4];
			return r;
		}
		public Int32 Send(IList<ArraySegment<Byte>> buffers) {
			return (Int32)InvokeMethod(145, new object[] { buffers });
		}
		public Int32 Send(IList<ArraySegment<Byte>> buffers, SocketFlags socketFlags) {
			return (Int32)InvokeMethod(146, new object[] { buffers, Enum.ToObject(ReflectionCache.EnumTypes[7], socketFlags) });
		}
		public Int32 Send(IList<ArraySegment<Byte>> buffers, SocketFlags socketFlags, out SocketError errorCode) {
			var args = new object[] { buffers, Enum.ToObject(ReflectionCache.EnumTypes[7], socketFlags), null };
			// The out SocketError is read from args[2].
			var r = (Int32)InvokeMethod(147, args);
			errorCode = (SocketError)(Int32)args[2];
			return r;
		}
		public void SendFile(string fileName) {
			InvokeMethod(148, new object[] { fileName });
		}
		public void SendFile(string fileName, Byte[] preBuffer, Byte[] postBuffer, TransmitFileOptions flags) {
			InvokeMethod(149, new object[] { fileName, preBuffer, postBuffer, Enum.ToObject(ReflectionCache.EnumTypes[13], flags) });
		}
		public Boolean SendToAsync(SocketAsyncEventArgs e) {
			return (Boolean)InvokeMethod(150, new object[] { e is null ? null : e.ProxiedObject });
		}
		public Int32 SendTo(Byte[] buffer, EndPoint remote_end) {
			// The SendTo overloads forward the endpoint as input only, or as null, and return the
			// runtime's unboxed byte count.
			return (Int32)InvokeMethod(151, new object[] { buffer, remote_end is null ? null : remote_end.ProxiedObject });
		}
		public Int32 SendTo(Byte[] buffer, SocketFlags flags, EndPoint remote_end) {
			return (Int32)InvokeMethod(152, new object[] { buffer, Enum.ToObject(ReflectionCache.EnumTypes[7], flags), remote_end is null ? null : remote_end.ProxiedObject });
		}
		public Int32 SendTo(Byte[] buffer, Int32 size, SocketFlags flags, EndPoint remote_end) {
			return (Int32)InvokeMethod(153, new object[] { buffer, size, Enum.ToObject(ReflectionCache.EnumTypes[7], flags), remote_end is null ? null : remote_end.ProxiedObject });
		}
		public Int32 SendTo(Byte[] buffer, Int32 offset, Int32 size, SocketFlags flags, EndPoint remote_end) {
			return (Int32)InvokeMethod(154, new object[] { buffer, offset, size, Enum.ToObject(ReflectionCache.EnumTypes[7], flags), remote_end is null ? null : remote_end.ProxiedObject });
		}
		public void SetSocketOption(SocketOptionLevel optionLevel, SocketOptionName optionName, Byte[] optionValue) {
			InvokeMethod(155, new object[] { Enum.ToObject(ReflectionCache.EnumTypes[9], optionLevel), Enum.ToObject(ReflectionCache.EnumTypes[10], optionName), optionValue });
		}
		public void SetSocketOption(SocketOptionLevel optionLevel, SocketOptionName optionName, object optionValue) {
			// A value that implements IProxyObject is replaced by its runtime object before
			// forwarding, and any other value is passed unchanged. The Byte[], Boolean and Int32
			// overloads pass their values as they are.
			InvokeMethod(156, new object[] { Enum.ToObject(ReflectionCache.EnumTypes[9], optionLevel), Enum.ToObject(ReflectionCache.EnumTypes[10], optionName), optionValue is IProxyObject ? (optionValue as IProxyObject).GetProxiedObject() : optionValue });
		}
		public void SetSocketOption(SocketOptionLevel optionLevel, SocketOptionName optionName, Boolean optionValue) {
			InvokeMethod(157, new object[] { Enum.ToObject(ReflectionCache.EnumTypes[9], optionLevel), Enum.ToObject(ReflectionCache.EnumTypes[10], optionName), optionValue });
		}
		protected virtual void Dispose(Boolean explicitDisposing) {
			// Unlike IDisposable.Dispose, this does not check ProxiedObject, so on a wrapper with
			// no runtime socket the call fails inside reflection.
			InvokeMethod(175, new object[] { explicitDisposing });
		}
		public void Close() {
			InvokeMethod(176, null);
		}
		public void Close(Int32 timeout) {
			// The timeout is passed to the runtime unchanged.
			InvokeMethod(177, new object[] { timeout });
		}
		public void Connect(EndPoint remoteEP) {
			// The endpoint is forwarded as its runtime object, or as null, through index 178, away
			// from the other Connect overloads at 99 to 101.
			InvokeMethod(178, new object[] { remoteEP is null ? null : remoteEP.ProxiedObject });
		}
		public Boolean ReceiveAsync(SocketAsyncEventArgs e) {
			return (Boolean)InvokeMethod(179, new object[] { e is null ? null : e.ProxiedObject });
		}
		public Boolean SendAsync(SocketAsyncEventArgs e) {
			return (Boolean)InvokeMethod(180, new object[] { e is null ? null : e.ProxiedObject });
		}
		public object GetSocketOption(SocketOptionLevel optionLevel, SocketOptionName optionName) {
			// The runtime's result is returned without any wrapping, while SetSocketOption(object)
			// unwraps IProxyObject values on the way in.
			return InvokeMethod(181, new object[] { Enum.ToObject(ReflectionCache.EnumTypes[9], optionLevel), Enum.ToObject(ReflectionCache.EnumTypes[10], optionName) });
		}
		public void Shutdown(SocketShutdown how) {
			// SocketShutdown is converted through EnumTypes[11].
			InvokeMethod(182, new object[] { Enum.ToObject(ReflectionCache.EnumTypes[11], how) });
		}
		public void SetSocketOption(SocketOptionLevel optionLevel, SocketOptionName optionName, Int32 optionValue) {
			InvokeMethod(183, new object[] { Enum.ToObject(ReflectionCache.EnumTypes[9], optionLevel), Enum.ToObject(ReflectionCache.EnumTypes[10], optionName), optionValue });
		}
	}
}
