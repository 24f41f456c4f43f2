/*
 * Resolves the platform networking types by assembly-qualified name and caches their constructors,
 * methods and property accessors in fixed numbered slots, so they can be used later without
 * repeating the lookups. Initialize runs once from the static constructor. It fills Types and
 * EnumTypes first, then Constructors and Methods, whose parameter lists are built from those two
 * arrays, and binds some static members as typed delegates. Last, it registers each IxdaRen
 * wrapper class against its platform type. Each constructor and method section is skipped when its
 * owning type failed to resolve, which leaves its slots null. The three lookup helpers then map
 * between wrapper types, platform types and wrapper factories.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;
using IxdaRen.System.Net;
using IxdaRen.System.Net.Sockets;
using UnityEngine;


namespace IxdaRen.GoodOldSockets.Internal {
    /// <summary>
    /// Touching any member of this class runs the static constructor first, and that includes a
    /// direct call to Initialize. The arrays and delegates below are therefore filled before any
    /// caller can read them.
    /// </summary>
    internal static class ReflectionCache {
        /// <summary>
        /// Guards Initialize against running its body twice. The static constructor sets it on the
        /// first pass, so a later explicit Initialize call returns at once. It is a plain field
        /// with no lock around it.
        /// </summary>
        private static bool initialized = false;

        /// <summary>
        /// Shared zero-length argument list passed to GetConstructor and GetMethod to select the
        /// overload with no parameters. For example, GetMethod("get_Available", EmptyTypes) matches
        /// only the parameterless getter and no same-named overload that takes arguments. Reusing
        /// one instance avoids allocating an empty array for each of the many lookups below.
        /// </summary>
        internal static Type[] EmptyTypes = new Type[0];

        /// <summary>
        /// Method slots in a fixed layout where each platform type owns a contiguous range. For
        /// example, NetworkStream uses 20 to 46, Socket 52 to 183 and HttpWebRequest 434 to 519,
        /// and the last slot, 703, belongs to NetworkAvailabilityEventArgs. The length equals the
        /// highest index plus one, so a new member needs the array grown. Existing numbers must
        /// stay unchanged, because the number is the only key to a slot.
        /// </summary>
        internal static MethodInfo[] Methods = new MethodInfo[704];

        /// <summary>
        /// Constructor slots 0 to 60, grouped by owning type in the order of Types. For example,
        /// the three Socket constructors sit at 16, 17 and 18. GetConstructor(Type[]) searches
        /// public instance constructors only, so an overload the platform declares non-public
        /// leaves its slot null. The same sizing rule as Methods applies: the length is the highest
        /// index plus one.
        /// </summary>
        internal static ConstructorInfo[] Constructors = new ConstructorInfo[61];

        /// <summary>
        /// Platform class types resolved by name, and the index is the key every later section
        /// uses. For example, 6 is Socket, 13 EndPoint, 14 IPEndPoint and 16 IPAddress. Reordering
        /// these entries would silently change the parameter lists built from them below. An entry
        /// is null when its type could not be found.
        /// </summary>
        internal static Type[] Types = new Type[41];

        /// <summary>
        /// Platform enum types, used here only as parameter types in the lookups below. For
        /// example, 0 is AddressFamily, 6 SocketError, 7 SocketFlags, 9 SocketOptionLevel and 10
        /// SocketOptionName. A null entry becomes a null element in every parameter array that uses
        /// it.
        /// </summary>
        internal static Type[] EnumTypes = new Type[27];

        /// <summary>
        /// Maps each wrapper type to its platform type and its factory, keyed by the wrapper type.
        /// Initialize adds 40 entries, one for each Types index except 17. The capacity of 41 only
        /// presizes the table. Dictionary.Add throws on a duplicate key, so the registration
        /// section must run at most once.
        /// </summary>
        private static readonly Dictionary<Type, WrapperTypeInfo> wrapperTypes = new Dictionary<Type, WrapperTypeInfo>(41);

        /// <summary>
        /// Static platform members bound once as typed delegates, so calls skip MethodInfo.Invoke.
        /// Each field stays null if its type or member did not resolve. It is also null when
        /// CreateDelegate cannot bind, because throwOnBindFailure is false. Callers must check for null.
        /// </summary>
        internal static Action<IList, IList, IList, int> SocketSelect;
        internal static Func<bool> SocketSupportsIPv4;
        internal static Func<bool> SocketSupportsIPv6;
        internal static Func<bool> SocketOSSupportsIPv6;
        /// <summary>
        /// The six byte-order delegates differ only in integer width. Each is bound from the
        /// overload that GetMethod picked by its exact parameter type, so the Int16 field calls the
        /// short overload and no value is widened to int on the way.
        /// </summary>
        internal static Func<short, short> HostToNetworkOrderInt16;
        internal static Func<int, int> HostToNetworkOrderInt32;
        internal static Func<long, long> HostToNetworkOrderInt64;
        internal static Func<short, short> NetworkToHostOrderInt16;
        internal static Func<int, int> NetworkToHostOrderInt32;
        internal static Func<long, long> NetworkToHostOrderInt64;
        /// <summary>
        /// Each of these four fields is bound from the Dns method of the same name in Methods 345
        /// to 348. All four take a host string, a callback and a state object, and each field is
        /// null independently of the others.
        /// </summary>
        internal static Func<string, AsyncCallback, object, IAsyncResult> DnsBeginGetHostByName;
        internal static Func<string, AsyncCallback, object, IAsyncResult> DnsBeginResolve;
        internal static Func<string, AsyncCallback, object, IAsyncResult> DnsBeginGetHostAddresses;
        internal static Func<string, AsyncCallback, object, IAsyncResult> DnsBeginGetHostEntry;
        internal static Func<string> DnsGetHostName;
        /// <summary>
        /// These fields use global:: because, inside namespace IxdaRen.GoodOldSockets.Internal, the
        /// bare name System resolves first to IxdaRen.System, which the using directives show
        /// exists. Without the prefix, System.Net.Cache would be looked up under IxdaRen. Unlike
        /// the reflected types, RequestCachePolicy and IWebProxy are referenced at compile time.
        /// </summary>
        internal static Func<global::System.Net.Cache.RequestCachePolicy> WebRequestGetDefaultCachePolicy;
        internal static Action<global::System.Net.Cache.RequestCachePolicy> WebRequestSetDefaultCachePolicy;
        internal static Func<global::System.Net.IWebProxy> WebRequestGetDefaultWebProxy;
        internal static Action<global::System.Net.IWebProxy> WebRequestSetDefaultWebProxy;
        internal static Func<global::System.Net.IWebProxy> WebRequestGetSystemWebProxy;
        /// <summary>
        /// Bound from WebRequest.RegisterPrefix at Methods[403]. The bool result is passed through
        /// unchanged to the caller.
        /// </summary>
        internal static Func<string, global::System.Net.IWebRequestCreate, bool> WebRequestRegisterPrefix;
        internal static Func<global::System.Net.Cache.RequestCachePolicy> HttpWebRequestGetDefaultCachePolicy;
        internal static Action<global::System.Net.Cache.RequestCachePolicy> HttpWebRequestSetDefaultCachePolicy;
        /// <summary>
        /// Each getter and setter of the HttpWebRequest static defaults is bound separately. One of
        /// a pair can therefore be null while the other is set, and callers must check each field
        /// on its own.
        /// </summary>
        internal static Func<int> HttpWebRequestGetDefaultMaximumErrorResponseLength;
        internal static Action<int> HttpWebRequestSetDefaultMaximumErrorResponseLength;
        internal static Func<int> HttpWebRequestGetDefaultMaximumResponseHeadersLength;
        internal static Action<int> HttpWebRequestSetDefaultMaximumResponseHeadersLength;
        internal static Func<string, bool> WebHeaderCollectionIsRestricted;
        internal static Func<string, bool, bool> WebHeaderCollectionIsRestrictedResponse;
        /// <summary>
        /// Both are bound from NetworkInterface, at Methods 598 and 599. Neither delegate takes a
        /// target argument, so the bind succeeds only when the platform member is static. Otherwise
        /// the field stays null.
        /// </summary>
        internal static Func<bool> NetworkInterfaceGetIsNetworkAvailable;
        internal static Func<int> NetworkInterfaceGetLoopbackInterfaceIndex;

        /// <summary>
        /// Pairs a platform type with a factory for its wrapper. CreateInstanceFunc is stored as
        /// the base Delegate so that one dictionary can hold factories of different Func&lt;T&gt;
        /// types. Callers get the typed form back by casting, or call it late-bound through
        /// DynamicInvoke.
        /// </summary>
        private class WrapperTypeInfo
        {
            /// <summary>
            /// May be null when the matching Types entry did not resolve, because Initialize
            /// registers every wrapper whether or not its platform type was found.
            /// </summary>
            public readonly Type TargetType;
            public readonly Delegate CreateInstanceFunc;

            public WrapperTypeInfo(Type targetType, Delegate createInstanceFunc)
            {
                TargetType = targetType;
                CreateInstanceFunc = createInstanceFunc;
            }
        }

        /// <summary>
        /// The runtime runs this once, before the first access to any member. If Initialize throws
        /// here, the runtime wraps the exception in TypeInitializationException, and every later
        /// access to the class throws that same failure.
        /// </summary>
        static ReflectionCache()
        {
            Initialize();
        }

        /// <summary>
        /// Finds the wrapper registered for a platform type by scanning every entry, so the cost is
        /// linear in the number of registrations. The first match wins. The factory runs through
        /// DynamicInvoke with no arguments. The result is null if the created object is not an IProxyObject.
        /// An unregistered type throws.
        /// </summary>
        internal static IProxyObject GetWrapperInstance(Type targetType)
        {
            // Searches by platform type rather than by the dictionary key, so this is a scan over
            // the values. With 40 registrations, a lookup compares at most 40 types before it
            // gives up.
            foreach (WrapperTypeInfo current in wrapperTypes.Values)
            {
                if (current.TargetType == targetType)
                {
                    // DynamicInvoke is late-bound, so an exception thrown inside the factory
                    // reaches the caller wrapped in TargetInvocationException. For example,
                    // GetWrapperInstance(Types[10]) runs the factory registered for TcpClient and
                    // returns a new wrapper TcpClient. It does not create a platform object.
                    object obj = current.CreateInstanceFunc.DynamicInvoke(new object[0]);
                    // The as-cast yields null rather than throwing when the created wrapper does
                    // not implement IProxyObject.
                    return obj as IProxyObject;
                }
            }
            // A plain Exception is thrown, so a caller cannot catch a narrower type for the
            // not-found case. Types[17] has no registration, so passing it here always ends at
            // this throw.
            throw new Exception("GetWrapperInstance: WrapperTypeInfo not found");
        }

        /// <summary>
        /// Keyed lookup by wrapper type, the reverse of GetWrapperInstance. For example,
        /// GetCreateInstanceFunc&lt;TcpClient&gt;() finds the entry added for TcpClient and returns
        /// the delegate that builds a new wrapper TcpClient. Calling that delegate does not touch
        /// the platform type.
        /// </summary>
        internal static Func<TWrapper> GetCreateInstanceFunc<TWrapper>() where TWrapper : IProxyMarker
        {
            WrapperTypeInfo wrapperTypeInfo;
            if (wrapperTypes.TryGetValue(typeof(TWrapper), out wrapperTypeInfo))
            {
                // The cast holds because each entry's factory was created as Func<T> with the same
                // T as its key. For example, the Socket key stores a Func<Socket>. A factory
                // stored under another type would make this cast throw InvalidCastException.
                return (Func<TWrapper>) wrapperTypeInfo.CreateInstanceFunc;
            }
            // Thrown for any TWrapper that has no entry, including a type that satisfies
            // IProxyMarker but was never registered in Initialize.
            throw new Exception("GetCreateInstanceFunc<TWrapper>: WrapperTypeInfo not found");
        }

        /// <summary>
        /// Returns the platform type registered for TWrapper. For example,
        /// GetWrappedType&lt;Socket&gt;() returns Types[6] and GetWrappedType&lt;IPAddress&gt;()
        /// returns Types[16].
        /// </summary>
        internal static Type GetWrappedType<TWrapper>() where TWrapper : IProxyMarker
        {
            WrapperTypeInfo wrapperTypeInfo;
            if (wrapperTypes.TryGetValue(typeof(TWrapper), out wrapperTypeInfo))
            {
                // This is null when the platform type failed to resolve. The method then returns a
                // null Type and does not throw, so a caller that passes it on to reflection gets
                // the error there instead.
                return wrapperTypeInfo.TargetType;
            }
            throw new Exception("GetWrappedType<TWrapper>: WrapperTypeInfo not found");
        }

        /// <summary>
        /// Compares namespace and simple name only, which ignores generic arguments and assembly.
        /// For example, a parameter typed IList&lt;ArraySegment&lt;byte&gt;&gt; has Name "IList`1"
        /// in System.Collections.Generic, the same as typeof(IList&lt;&gt;), so the two match. A
        /// by-ref SocketError parameter has a name ending in "&amp;", as does
        /// EnumTypes[6].MakeByRefType(), so those match too.
        /// </summary>
        private static bool HaveSameName(Type first, Type second) {
              return (first.Namespace == second.Namespace) && (first.Name == second.Name);
        }

        /// <summary>
        /// Delegate.CreateDelegate throws on a null method whatever throwOnBindFailure says, so a
        /// static member missing on the runtime leaves its delegate null here instead.
        /// </summary>
        private static Delegate CreateDelegateOrNull(Type type, MethodInfo method, bool throwOnBindFailure) {
              return (method == null) ? null : Delegate.CreateDelegate(type, method, throwOnBindFailure);
        }
   
        /// <summary>
        /// Finds a method by name and by the names of its parameter types instead of exact Type
        /// identity. This lets typeof(IList&lt;&gt;) stand for a closed generic parameter, which
        /// GetMethod(name, Type[]) would need exactly. It returns the first candidate whose
        /// parameter count matches and whose parameter pairs all match in order, or null if none
        /// does.
        /// </summary>
        private static MethodInfo FindMethodByParameterTypeNames(this Type type, string methodName, Type[] parameterTypes) {
			// GetMethods() returns only public methods, instance and static, so a non-public
			// overload is never a candidate.
			MethodInfo[] methods = type.GetMethods();
			foreach (MethodInfo methodInfo in methods) {
				if (methodInfo.Name != methodName) {
					continue;
				}
				ParameterInfo[] parameters = methodInfo.GetParameters();
				// Collects the declared parameter types of this candidate. By-ref and array
				// parameters keep their decorated form, for example SocketError& rather than
				// SocketError.
				Type[] actualTypes = new Type[parameters.Length];
				for (int j = 0; j < parameters.Length; j++) {
					actualTypes[j] = parameters[j].ParameterType;
				}
				
				// A different count rejects the candidate. For example, Send with one IList<>
				// parameter has one parameter and Send with IList<> and SocketFlags has two, which
				// is how Methods 145 to 147 tell those overloads apart.
				if (actualTypes.Length != parameterTypes.Length) {
					continue;
				}
				bool matches = true;

				for (int k = 0; k < actualTypes.Length; k++) {
					// Matching is by position: parameter k of the candidate is compared only with
					// requested type k. An overload with the same types in another order does not
					// match.
					if (!HaveSameName(actualTypes[k], parameterTypes[k])) {
						matches = false;
						break;
					}
				}
				if (matches) {
					// The first match in the order GetMethods returns wins. Two overloads that
					// differ only in a generic type argument look identical to this test.
					return methodInfo;
				}
			}
			// A null result is stored in the slot as is, just like a GetMethod call that found
			// nothing.
			return null;
		}
		
		/// <summary>
		/// Runs every lookup in a fixed order: types, then enum types, then constructors and
		/// methods, and finally wrapper registration. Constructor and method lookups build their
		/// parameter arrays from Types and EnumTypes, so those two arrays must be filled first.
		/// Moving a section earlier would put null elements into its parameter arrays.
		/// </summary>
		internal static void Initialize() {
			if (initialized) {
				return;
			}
			// The flag is set before the try block, so a failed pass is never retried through this
			// method. Because the first pass runs inside the static constructor, a failure there
			// makes every later access to the class fail before this check is reached.
			initialized = true;
			
			// One try block covers every lookup and every registration, so any exception thrown in
			// between is logged once by the catch below and then rethrown.
			try {
			
				// Type.GetType with an assembly-qualified name returns null when the type cannot
				// be found. For that reason each constructor and method section below tests its
				// owning type before using it.
				Types[0] = Type.GetType("System.Net.Sockets.IPv6MulticastOption, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[1] = Type.GetType("System.Net.Sockets.IPPacketInformation, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[2] = Type.GetType("System.Net.Sockets.LingerOption, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[3] = Type.GetType("System.Net.Sockets.MulticastOption, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[4] = Type.GetType("System.Net.Sockets.NetworkStream, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[5] = Type.GetType("System.Net.Sockets.SendPacketsElement, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[6] = Type.GetType("System.Net.Sockets.Socket, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[7] = Type.GetType("System.Net.Sockets.SocketAsyncEventArgs, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[8] = Type.GetType("System.Net.Sockets.SocketException, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[9] = Type.GetType("System.Net.Sockets.SocketInformation, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[10] = Type.GetType("System.Net.Sockets.TcpClient, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[11] = Type.GetType("System.Net.Sockets.TcpListener, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[12] = Type.GetType("System.Net.Sockets.UdpClient, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				// EndPoint at 13 is the parameter type for Socket Bind, Connect and SendTo, and,
				// as a by-ref type, for the receive-from calls.
				Types[13] = Type.GetType("System.Net.EndPoint, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[14] = Type.GetType("System.Net.IPEndPoint, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[15] = Type.GetType("System.Net.IPHostEntry, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				// IPAddress at 16 is the most shared parameter type. IPv6MulticastOption,
				// MulticastOption, Socket, TcpClient, TcpListener, UdpClient, IPEndPoint and Dns
				// all build parameter arrays from it, so a null entry here affects all of those
				// sections.
				Types[16] = Type.GetType("System.Net.IPAddress, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				// Dns at 17 gets cached methods and four bound delegates below, but no wrapper
				// registration.
				Types[17] = Type.GetType("System.Net.Dns, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[18] = Type.GetType("System.Net.WebRequest, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[19] = Type.GetType("System.Net.WebResponse, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[20] = Type.GetType("System.Net.HttpWebResponse, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[21] = Type.GetType("System.Net.HttpWebRequest, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[22] = Type.GetType("System.Net.CookieContainer, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[23] = Type.GetType("System.Net.SocketAddress, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[24] = Type.GetType("System.Net.WebHeaderCollection, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[25] = Type.GetType("System.Net.SocketPermission, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[26] = Type.GetType("System.Net.WebException, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				// Entries 27 to 40 come from System.Net.NetworkInformation. Their wrapper types
				// are written with full namespaces in the registration section.
				Types[27] = Type.GetType("System.Net.NetworkInformation.NetworkInterface, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[28] = Type.GetType("System.Net.NetworkInformation.PhysicalAddress, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[29] = Type.GetType("System.Net.NetworkInformation.IPv4InterfaceStatistics, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[30] = Type.GetType("System.Net.NetworkInformation.IPInterfaceProperties, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[31] = Type.GetType("System.Net.NetworkInformation.UnicastIPAddressInformationCollection, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[32] = Type.GetType("System.Net.NetworkInformation.MulticastIPAddressInformationCollection, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[33] = Type.GetType("System.Net.NetworkInformation.MulticastIPAddressInformation, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[34] = Type.GetType("System.Net.NetworkInformation.GatewayIPAddressInformationCollection, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[35] = Type.GetType("System.Net.NetworkInformation.GatewayIPAddressInformation, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[36] = Type.GetType("System.Net.NetworkInformation.IPAddressCollection, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[37] = Type.GetType("System.Net.NetworkInformation.IPAddressInformationCollection, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[38] = Type.GetType("System.Net.NetworkInformation.IPAddressInformation, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[39] = Type.GetType("System.Net.NetworkInformation.UnicastIPAddressInformation, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				Types[40] = Type.GetType("System.Net.NetworkInformation.NetworkAvailabilityEventArgs, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				
				// This order fixes the indexes used in parameter arrays. For example, the Socket
				// constructor at Constructors[18] is looked up as AddressFamily, SocketType and
				// ProtocolType, taken from indexes 0, 12 and 3.
				EnumTypes[0] = Type.GetType("System.Net.Sockets.AddressFamily, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[1] = Type.GetType("System.Net.Sockets.IOControlCode, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[2] = Type.GetType("System.Net.Sockets.ProtocolFamily, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[3] = Type.GetType("System.Net.Sockets.ProtocolType, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[4] = Type.GetType("System.Net.Sockets.SelectMode, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[5] = Type.GetType("System.Net.Sockets.SocketAsyncOperation, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[6] = Type.GetType("System.Net.Sockets.SocketError, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[7] = Type.GetType("System.Net.Sockets.SocketFlags, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[8] = Type.GetType("System.Net.Sockets.SocketInformationOptions, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[9] = Type.GetType("System.Net.Sockets.SocketOptionLevel, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[10] = Type.GetType("System.Net.Sockets.SocketOptionName, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[11] = Type.GetType("System.Net.Sockets.SocketShutdown, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[12] = Type.GetType("System.Net.Sockets.SocketType, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[13] = Type.GetType("System.Net.Sockets.TransmitFileOptions, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				
				// Indexes 14 and 15 select the overloads of WebHeaderCollection Add, Remove, Set
				// and the indexer that take a request-header or response-header enum.
				EnumTypes[14] = Type.GetType("System.Net.HttpRequestHeader, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[15] = Type.GetType("System.Net.HttpResponseHeader, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[16] = Type.GetType("System.Net.HttpStatusCode, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[17] = Type.GetType("System.Net.DecompressionMethods, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				
				// Indexes 18 and 19 appear only in SocketPermission lookups: its four-argument
				// constructor and AddPermission.
				EnumTypes[18] = Type.GetType("System.Net.NetworkAccess, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[19] = Type.GetType("System.Net.TransportType, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				
				// Index 20 is the status parameter of the two WebException constructors at
				// Constructors 57 and 58.
				EnumTypes[20] = Type.GetType("System.Net.WebExceptionStatus, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				
				// Index 23 is the parameter type of NetworkInterface.Supports at Methods[603].
				EnumTypes[21] = Type.GetType("System.Net.NetworkInformation.OperationalStatus, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[22] = Type.GetType("System.Net.NetworkInformation.NetworkInterfaceType, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[23] = Type.GetType("System.Net.NetworkInformation.NetworkInterfaceComponent, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[24] = Type.GetType("System.Net.NetworkInformation.DuplicateAddressDetectionState, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[25] = Type.GetType("System.Net.NetworkInformation.PrefixOrigin, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
				EnumTypes[26] = Type.GetType("System.Net.NetworkInformation.SuffixOrigin, System, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");

				// Each constructor block is guarded only by its owning type, not by the parameter
				// types it borrows from other slots. GetConstructor throws ArgumentNullException
				// when its array holds a null element. So if Types[0] resolves but Types[16] does
				// not, this line throws, and the catch below logs the exception and rethrows it.
				if (Types[0] != null)
				{
					Constructors[0] = Types[0].GetConstructor(new Type[]{Types[16]});
					// The long second argument selects this overload. MulticastOption at
					// Constructors[4] uses an int in the same position, so the two lookups cannot
					// be swapped.
					Constructors[1] = Types[0].GetConstructor(new Type[]{Types[16], typeof(long)});
				}
				if (Types[2] != null) 
					Constructors[2] = Types[2].GetConstructor(new Type[]{typeof(bool), typeof(int)});
				if (Types[3] != null)
				{
					Constructors[3] = Types[3].GetConstructor(new Type[]{Types[16]});
					Constructors[4] = Types[3].GetConstructor(new Type[]{Types[16], typeof(int)});
					Constructors[5] = Types[3].GetConstructor(new Type[]{Types[16], Types[16]});
				}
				if (Types[4] != null)
				{
					// The four NetworkStream constructors all take the platform Socket from
					// Types[6] first. They differ by a trailing bool and by a FileAccess from
					// System.IO.
					Constructors[6] = Types[4].GetConstructor(new Type[]{Types[6]});
					Constructors[7] = Types[4].GetConstructor(new Type[]{Types[6], typeof(bool)});
					Constructors[8] = Types[4].GetConstructor(new Type[]{Types[6], typeof(FileAccess)});
					Constructors[9] = Types[4].GetConstructor(new Type[]{Types[6], typeof(FileAccess), typeof(bool)});
				}
				if (Types[5] != null)
				{
					// Six overloads: three take a byte[] buffer and three a string path. Each
					// group widens step by step with two ints and then a bool.
					Constructors[10] = Types[5].GetConstructor(new Type[]{typeof(byte[])});
					Constructors[11] = Types[5].GetConstructor(new Type[]{typeof(byte[]), typeof(int), typeof(int)});
					Constructors[12] = Types[5].GetConstructor(new Type[]{typeof(byte[]), typeof(int), typeof(int), typeof(bool)});
					Constructors[13] = Types[5].GetConstructor(new Type[]{typeof(string)});
					Constructors[14] = Types[5].GetConstructor(new Type[]{typeof(string), typeof(int), typeof(int)});
					Constructors[15] = Types[5].GetConstructor(new Type[]{typeof(string), typeof(int), typeof(int), typeof(bool)});
				}
				if (Types[6] != null)
				{
					// The slot numbers follow the listing order here, not the parameter count.
					// Slot 16 takes three enums plus an IntPtr, slot 17 takes SocketInformation
					// from Types[9], and slot 18 takes the three enums alone.
					Constructors[16] = Types[6].GetConstructor(new Type[]{EnumTypes[0], EnumTypes[12], EnumTypes[3], typeof(IntPtr)});
					Constructors[17] = Types[6].GetConstructor(new Type[]{Types[9]});
					Constructors[18] = Types[6].GetConstructor(new Type[]{EnumTypes[0], EnumTypes[12], EnumTypes[3]});
				}
				if (Types[7] != null) 
					Constructors[19] = Types[7].GetConstructor(EmptyTypes);
				if (Types[8] != null)
				{
					Constructors[20] = Types[8].GetConstructor(EmptyTypes);
					Constructors[21] = Types[8].GetConstructor(new Type[]{typeof(int)});
					// This looks for the serialization constructor taking SerializationInfo and
					// StreamingContext. GetConstructor(Type[]) sees public constructors only, so
					// this slot, like 42, 43, 50 and 55, stays null wherever the platform declares
					// that overload non-public.
					Constructors[22] = Types[8].GetConstructor(new Type[]{typeof(SerializationInfo), typeof(StreamingContext)});
				}
				if (Types[10] != null)
				{
					Constructors[23] = Types[10].GetConstructor(EmptyTypes);
					Constructors[24] = Types[10].GetConstructor(new Type[]{EnumTypes[0]});
					Constructors[25] = Types[10].GetConstructor(new Type[]{Types[14]});
					Constructors[26] = Types[10].GetConstructor(new Type[]{typeof(string), typeof(int)});
				}
				if (Types[11] != null)
				{
					Constructors[27] = Types[11].GetConstructor(new Type[]{typeof(int)});
					Constructors[28] = Types[11].GetConstructor(new Type[]{Types[14]});
					// TcpListener has three constructor lookups: a bare int at 27, an IPEndPoint
					// at 28, and an IPAddress with an int here at 29.
					Constructors[29] = Types[11].GetConstructor(new Type[]{Types[16], typeof(int)});
				}
				if (Types[12] != null)
				{
					Constructors[30] = Types[12].GetConstructor(EmptyTypes);
					Constructors[31] = Types[12].GetConstructor(new Type[]{EnumTypes[0]});
					Constructors[32] = Types[12].GetConstructor(new Type[]{typeof(int)});
					Constructors[33] = Types[12].GetConstructor(new Type[]{Types[14]});
					// UdpClient combines int and AddressFamily in several ways. Slot 31 takes only
					// the enum, 32 only the int, and 34 the int followed by the enum.
					Constructors[34] = Types[12].GetConstructor(new Type[]{typeof(int), EnumTypes[0]});
					Constructors[35] = Types[12].GetConstructor(new Type[]{typeof(string), typeof(int)});
				}
				if (Types[14] != null)
				{
					// IPEndPoint constructors: 36 takes a platform IPAddress and an int, and 37
					// takes a long and an int.
					Constructors[36] = Types[14].GetConstructor(new Type[]{Types[16], typeof(int)});
					Constructors[37] = Types[14].GetConstructor(new Type[]{typeof(long), typeof(int)});
				}
				if (Types[15] != null) 
					Constructors[38] = Types[15].GetConstructor(EmptyTypes);
				if (Types[16] != null)
				{
					// IPAddress constructors: 39 takes a long, 40 a byte[], and 41 a byte[]
					// followed by a long.
					Constructors[39] = Types[16].GetConstructor(new Type[]{typeof(long)});
					Constructors[40] = Types[16].GetConstructor(new Type[]{typeof(byte[])});
					Constructors[41] = Types[16].GetConstructor(new Type[]{typeof(byte[]), typeof(long)});
				}
				if (Types[20] != null) 
					Constructors[42] = Types[20].GetConstructor(new Type[]{typeof(SerializationInfo), typeof(StreamingContext)});
				if (Types[21] != null) 
					Constructors[43] = Types[21].GetConstructor(new Type[]{typeof(SerializationInfo), typeof(StreamingContext)});
				if (Types[22] != null)
				{
					Constructors[44] = Types[22].GetConstructor(EmptyTypes);
					Constructors[45] = Types[22].GetConstructor(new Type[]{typeof(int)});
					Constructors[46] = Types[22].GetConstructor(new Type[]{typeof(int), typeof(int), typeof(int)});
				}
				if (Types[23] != null)
				{
					// SocketAddress takes AddressFamily plus an int at 47, or the family alone at
					// 48.
					Constructors[47] = Types[23].GetConstructor(new Type[]{EnumTypes[0], typeof(int)});
					Constructors[48] = Types[23].GetConstructor(new Type[]{EnumTypes[0]});
				}
				if (Types[24] != null)
				{
					Constructors[49] = Types[24].GetConstructor(EmptyTypes);
					Constructors[50] = Types[24].GetConstructor(new Type[]{typeof(SerializationInfo), typeof(StreamingContext)});
				}
				if (Types[25] != null)
				{
					// PermissionState comes from System.Security.Permissions. Slot 52 takes the
					// enums at EnumTypes 18 and 19, then a string and an int.
					Constructors[51] = Types[25].GetConstructor(new Type[]{typeof(PermissionState)});
					Constructors[52] = Types[25].GetConstructor(new Type[]{EnumTypes[18], EnumTypes[19], typeof(string), typeof(int)});
				}
				if (Types[26] != null)
				{
					Constructors[53] = Types[26].GetConstructor(EmptyTypes);
					Constructors[54] = Types[26].GetConstructor(new Type[]{typeof(string)});
					Constructors[55] = Types[26].GetConstructor(new Type[]{typeof(SerializationInfo), typeof(StreamingContext)});
					Constructors[56] = Types[26].GetConstructor(new Type[]{typeof(string), typeof(Exception)});
					Constructors[57] = Types[26].GetConstructor(new Type[]{typeof(string), EnumTypes[20]});
					// The widest WebException overload, 58, borrows both EnumTypes[20] and the
					// platform WebResponse at Types[19]. Both must be non-null, or GetConstructor
					// throws on the null element.
					Constructors[58] = Types[26].GetConstructor(new Type[]{typeof(string), typeof(Exception), EnumTypes[20], Types[19]});
				}
				if (Types[28] != null) 
					Constructors[59] = Types[28].GetConstructor(new Type[]{typeof(byte[])});
				// The gateway address collection at Types[34] gets a parameterless constructor in
				// slot 60, the last constructor slot.
				if (Types[34] != null) 
					Constructors[60] = Types[34].GetConstructor(EmptyTypes);

				// Property accessors are found by their compiled method names, get_X and set_X,
				// which reflection exposes as ordinary public methods. A setter is looked up by
				// its exact value type. For example, set_InterfaceIndex takes a long here but an
				// int for MulticastOption at Methods[19], and a wrong type leaves the slot null.
				if (Types[0] != null)
				{
					Methods[0] = Types[0].GetMethod("get_Group", EmptyTypes);
					Methods[1] = Types[0].GetMethod("set_Group", new Type[]{Types[16]});
					Methods[2] = Types[0].GetMethod("get_InterfaceIndex", EmptyTypes);
					Methods[3] = Types[0].GetMethod("set_InterfaceIndex", new Type[]{typeof(long)});
				}
				
				if (Types[1] != null)
				{
					Methods[4] = Types[1].GetMethod("get_Address", EmptyTypes);
					Methods[5] = Types[1].GetMethod("get_Interface", EmptyTypes);
					// Equals, GetHashCode and both operators are looked up by signature.
					// op_Equality with two IPPacketInformation arguments is the static method
					// behind the == operator.
					Methods[6] = Types[1].GetMethod("Equals", new Type[]{typeof(object)});
					Methods[7] = Types[1].GetMethod("GetHashCode", EmptyTypes);
					Methods[8] = Types[1].GetMethod("op_Equality", new Type[]{Types[1], Types[1]});
					Methods[9] = Types[1].GetMethod("op_Inequality", new Type[]{Types[1], Types[1]});
				}
				
				if (Types[2] != null)
				{
					Methods[10] = Types[2].GetMethod("get_Enabled", EmptyTypes);
					Methods[11] = Types[2].GetMethod("set_Enabled", new Type[]{typeof(bool)});
					Methods[12] = Types[2].GetMethod("get_LingerTime", EmptyTypes);
					Methods[13] = Types[2].GetMethod("set_LingerTime", new Type[]{typeof(int)});
				}
				
				if (Types[3] != null)
				{
					Methods[14] = Types[3].GetMethod("get_Group", EmptyTypes);
					Methods[15] = Types[3].GetMethod("set_Group", new Type[]{Types[16]});
					Methods[16] = Types[3].GetMethod("get_LocalAddress", EmptyTypes);
					Methods[17] = Types[3].GetMethod("set_LocalAddress", new Type[]{Types[16]});
					Methods[18] = Types[3].GetMethod("get_InterfaceIndex", EmptyTypes);
					Methods[19] = Types[3].GetMethod("set_InterfaceIndex", new Type[]{typeof(int)});
				}
				
				if (Types[4] != null)
				{
					// NetworkStream members run from 20 to 46. They include the synchronous Read
					// and Write and the Begin/End pairs that take a callback and a state object.
					Methods[20] = Types[4].GetMethod("get_CanRead", EmptyTypes);
					Methods[21] = Types[4].GetMethod("get_CanSeek", EmptyTypes);
					Methods[22] = Types[4].GetMethod("get_CanTimeout", EmptyTypes);
					Methods[23] = Types[4].GetMethod("get_CanWrite", EmptyTypes);
					Methods[24] = Types[4].GetMethod("get_DataAvailable", EmptyTypes);
					Methods[25] = Types[4].GetMethod("get_Length", EmptyTypes);
					Methods[26] = Types[4].GetMethod("get_Position", EmptyTypes);
					Methods[27] = Types[4].GetMethod("set_Position", new Type[]{typeof(long)});
					Methods[28] = Types[4].GetMethod("get_Readable", EmptyTypes);
					Methods[29] = Types[4].GetMethod("set_Readable", new Type[]{typeof(bool)});
					Methods[30] = Types[4].GetMethod("get_ReadTimeout", EmptyTypes);
					Methods[31] = Types[4].GetMethod("set_ReadTimeout", new Type[]{typeof(int)});
					Methods[32] = Types[4].GetMethod("get_Socket", EmptyTypes);
					Methods[33] = Types[4].GetMethod("get_Writeable", EmptyTypes);
					Methods[34] = Types[4].GetMethod("set_Writeable", new Type[]{typeof(bool)});
					Methods[35] = Types[4].GetMethod("get_WriteTimeout", EmptyTypes);
					Methods[36] = Types[4].GetMethod("set_WriteTimeout", new Type[]{typeof(int)});
					Methods[37] = Types[4].GetMethod("BeginRead", new Type[]{typeof(byte[]), typeof(int), typeof(int), typeof(AsyncCallback), typeof(object)});
					Methods[38] = Types[4].GetMethod("BeginWrite", new Type[]{typeof(byte[]), typeof(int), typeof(int), typeof(AsyncCallback), typeof(object)});
					// This is the Close overload with one int argument. GetMethod with this
					// signature never returns a parameterless Close.
					Methods[39] = Types[4].GetMethod("Close", new Type[]{typeof(int)});
					Methods[40] = Types[4].GetMethod("EndRead", new Type[]{typeof(IAsyncResult)});
					Methods[41] = Types[4].GetMethod("EndWrite", new Type[]{typeof(IAsyncResult)});
					Methods[42] = Types[4].GetMethod("Flush", EmptyTypes);
					Methods[43] = Types[4].GetMethod("Read", new Type[]{typeof(byte[]), typeof(int), typeof(int)});
					// SeekOrigin comes from System.IO, which is imported above.
					Methods[44] = Types[4].GetMethod("Seek", new Type[]{typeof(long), typeof(SeekOrigin)});
					Methods[45] = Types[4].GetMethod("SetLength", new Type[]{typeof(long)});
					Methods[46] = Types[4].GetMethod("Write", new Type[]{typeof(byte[]), typeof(int), typeof(int)});
				}
				
				if (Types[5] != null)
				{
					Methods[47] = Types[5].GetMethod("get_Buffer", EmptyTypes);
					Methods[48] = Types[5].GetMethod("get_Count", EmptyTypes);
					Methods[49] = Types[5].GetMethod("get_EndOfPacket", EmptyTypes);
					Methods[50] = Types[5].GetMethod("get_FilePath", EmptyTypes);
					Methods[51] = Types[5].GetMethod("get_Offset", EmptyTypes);
				}
				
				if (Types[6] != null)
				{
					// Select is looked up with the non-generic IList for all three lists, so the
					// bound delegate accepts any IList. If Types[6] is null, neither this lookup
					// nor the delegate binding runs, and SocketSelect keeps its default null.
					Methods[52] = Types[6].GetMethod("Select", new Type[]{typeof(IList), typeof(IList), typeof(IList), typeof(int)});
					// With throwOnBindFailure false, a signature mismatch yields null instead of
					// an exception. CreateDelegateOrNull also covers a missing method, so this
					// line throws for neither of those two reasons.
					SocketSelect = (Action<IList, IList, IList, int>) CreateDelegateOrNull(typeof(Action<IList, IList, IList, int>), Methods[52], false);
					Methods[53] = Types[6].GetMethod("get_Available", EmptyTypes);
					Methods[54] = Types[6].GetMethod("get_DontFragment", EmptyTypes);
					Methods[55] = Types[6].GetMethod("set_DontFragment", new Type[]{typeof(bool)});
					Methods[56] = Types[6].GetMethod("get_EnableBroadcast", EmptyTypes);
					Methods[57] = Types[6].GetMethod("set_EnableBroadcast", new Type[]{typeof(bool)});
					Methods[58] = Types[6].GetMethod("get_ExclusiveAddressUse", EmptyTypes);
					Methods[59] = Types[6].GetMethod("set_ExclusiveAddressUse", new Type[]{typeof(bool)});
					Methods[60] = Types[6].GetMethod("get_IsBound", EmptyTypes);
					Methods[61] = Types[6].GetMethod("get_LingerState", EmptyTypes);
					// The setter takes the platform LingerOption from Types[2]. If that type is
					// null, the array holds null, GetMethod throws, and the catch reports it.
					Methods[62] = Types[6].GetMethod("set_LingerState", new Type[]{Types[2]});
					Methods[63] = Types[6].GetMethod("get_MulticastLoopback", EmptyTypes);
					Methods[64] = Types[6].GetMethod("set_MulticastLoopback", new Type[]{typeof(bool)});
					Methods[65] = Types[6].GetMethod("get_UseOnlyOverlappedIO", EmptyTypes);
					Methods[66] = Types[6].GetMethod("set_UseOnlyOverlappedIO", new Type[]{typeof(bool)});
					Methods[67] = Types[6].GetMethod("get_Handle", EmptyTypes);
					Methods[68] = Types[6].GetMethod("get_LocalEndPoint", EmptyTypes);
					Methods[69] = Types[6].GetMethod("get_SocketType", EmptyTypes);
					Methods[70] = Types[6].GetMethod("get_SendTimeout", EmptyTypes);
					Methods[71] = Types[6].GetMethod("set_SendTimeout", new Type[]{typeof(int)});
					Methods[72] = Types[6].GetMethod("get_ReceiveTimeout", EmptyTypes);
					Methods[73] = Types[6].GetMethod("set_ReceiveTimeout", new Type[]{typeof(int)});
					// The *Async methods each take the platform SocketAsyncEventArgs from
					// Types[7].
					Methods[74] = Types[6].GetMethod("AcceptAsync", new Type[]{Types[7]});
					Methods[75] = Types[6].GetMethod("Accept", EmptyTypes);
					Methods[76] = Types[6].GetMethod("BeginAccept", new Type[]{typeof(AsyncCallback), typeof(object)});
					Methods[77] = Types[6].GetMethod("BeginAccept", new Type[]{typeof(int), typeof(AsyncCallback), typeof(object)});
					// The three BeginAccept overloads differ by parameter count, 2, 3 and 4, and
					// the widest begins with a platform Socket.
					Methods[78] = Types[6].GetMethod("BeginAccept", new Type[]{Types[6], typeof(int), typeof(AsyncCallback), typeof(object)});
					Methods[79] = Types[6].GetMethod("BeginConnect", new Type[]{Types[13], typeof(AsyncCallback), typeof(object)});
					Methods[80] = Types[6].GetMethod("BeginConnect", new Type[]{Types[16], typeof(int), typeof(AsyncCallback), typeof(object)});
					// MakeArrayType builds IPAddress[] from Types[16] for the overload that takes
					// a list of addresses.
					Methods[81] = Types[6].GetMethod("BeginConnect", new Type[]{Types[16].MakeArrayType(), typeof(int), typeof(AsyncCallback), typeof(object)});
					Methods[82] = Types[6].GetMethod("BeginConnect", new Type[]{typeof(string), typeof(int), typeof(AsyncCallback), typeof(object)});
					Methods[83] = Types[6].GetMethod("BeginDisconnect", new Type[]{typeof(bool), typeof(AsyncCallback), typeof(object)});
					Methods[84] = Types[6].GetMethod("BeginReceive", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7], typeof(AsyncCallback), typeof(object)});
					// MakeByRefType models an out or ref parameter. The SocketError& argument
					// picks the overload at 85 instead of its sibling at 84, which has no such
					// parameter.
					Methods[85] = Types[6].GetMethod("BeginReceive", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7], EnumTypes[6].MakeByRefType(), typeof(AsyncCallback), typeof(object)});
					// The list-of-segments overloads are matched by type names because their
					// parameter is a closed generic. Slots 86 and 87 differ only by the extra
					// SocketError& argument, so the count check separates them.
					Methods[86] = FindMethodByParameterTypeNames(Types[6], "BeginReceive", new Type[]{typeof(IList<>), EnumTypes[7], typeof(AsyncCallback), typeof(object)});
					Methods[87] = FindMethodByParameterTypeNames(Types[6], "BeginReceive", new Type[]{typeof(IList<>), EnumTypes[7], EnumTypes[6].MakeByRefType(), typeof(AsyncCallback), typeof(object)});
					// EndPoint& models the ref remote endpoint of the receive-from calls. The same
					// by-ref type appears again in EndReceiveFrom at 112.
					Methods[88] = Types[6].GetMethod("BeginReceiveFrom", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7], Types[13].MakeByRefType(), typeof(AsyncCallback), typeof(object)});
					Methods[89] = Types[6].GetMethod("BeginReceiveMessageFrom", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7], Types[13].MakeByRefType(), typeof(AsyncCallback), typeof(object)});
					Methods[90] = Types[6].GetMethod("BeginSend", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7], typeof(AsyncCallback), typeof(object)});
					Methods[91] = Types[6].GetMethod("BeginSend", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7], EnumTypes[6].MakeByRefType(), typeof(AsyncCallback), typeof(object)});
					Methods[92] = FindMethodByParameterTypeNames(Types[6], "BeginSend", new Type[]{typeof(IList<>), EnumTypes[7], typeof(AsyncCallback), typeof(object)});
					Methods[93] = FindMethodByParameterTypeNames(Types[6], "BeginSend", new Type[]{typeof(IList<>), EnumTypes[7], EnumTypes[6].MakeByRefType(), typeof(AsyncCallback), typeof(object)});
					Methods[94] = Types[6].GetMethod("BeginSendFile", new Type[]{typeof(string), typeof(AsyncCallback), typeof(object)});
					Methods[95] = Types[6].GetMethod("BeginSendFile", new Type[]{typeof(string), typeof(byte[]), typeof(byte[]), EnumTypes[13], typeof(AsyncCallback), typeof(object)});
					Methods[96] = Types[6].GetMethod("BeginSendTo", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7], Types[13], typeof(AsyncCallback), typeof(object)});
					Methods[97] = Types[6].GetMethod("Bind", new Type[]{Types[13]});
					Methods[98] = Types[6].GetMethod("ConnectAsync", new Type[]{Types[7]});
					Methods[99] = Types[6].GetMethod("Connect", new Type[]{Types[16], typeof(int)});
					Methods[100] = Types[6].GetMethod("Connect", new Type[]{Types[16].MakeArrayType(), typeof(int)});
					Methods[101] = Types[6].GetMethod("Connect", new Type[]{typeof(string), typeof(int)});
					Methods[102] = Types[6].GetMethod("DisconnectAsync", new Type[]{Types[7]});
					Methods[103] = Types[6].GetMethod("Disconnect", new Type[]{typeof(bool)});
					Methods[104] = Types[6].GetMethod("DuplicateAndClose", new Type[]{typeof(int)});
					Methods[105] = Types[6].GetMethod("EndAccept", new Type[]{typeof(IAsyncResult)});
					// The EndAccept overloads add byte[]& and int& outputs. They differ only in
					// count: 105 has one parameter, 106 two and 107 three.
					Methods[106] = Types[6].GetMethod("EndAccept", new Type[]{typeof(byte[]).MakeByRefType(), typeof(IAsyncResult)});
					Methods[107] = Types[6].GetMethod("EndAccept", new Type[]{typeof(byte[]).MakeByRefType(), typeof(int).MakeByRefType(), typeof(IAsyncResult)});
					Methods[108] = Types[6].GetMethod("EndConnect", new Type[]{typeof(IAsyncResult)});
					Methods[109] = Types[6].GetMethod("EndDisconnect", new Type[]{typeof(IAsyncResult)});
					Methods[110] = Types[6].GetMethod("EndReceive", new Type[]{typeof(IAsyncResult)});
					Methods[111] = Types[6].GetMethod("EndReceive", new Type[]{typeof(IAsyncResult), EnumTypes[6].MakeByRefType()});
					Methods[112] = Types[6].GetMethod("EndReceiveFrom", new Type[]{typeof(IAsyncResult), Types[13].MakeByRefType()});
					// Three by-ref parameters follow the IAsyncResult: SocketFlags&, EndPoint& and
					// IPPacketInformation&, built from EnumTypes[7], Types[13] and Types[1].
					Methods[113] = Types[6].GetMethod("EndReceiveMessageFrom", new Type[]{typeof(IAsyncResult), EnumTypes[7].MakeByRefType(), Types[13].MakeByRefType(), Types[1].MakeByRefType()});
					Methods[114] = Types[6].GetMethod("EndSend", new Type[]{typeof(IAsyncResult)});
					Methods[115] = Types[6].GetMethod("EndSend", new Type[]{typeof(IAsyncResult), EnumTypes[6].MakeByRefType()});
					Methods[116] = Types[6].GetMethod("EndSendFile", new Type[]{typeof(IAsyncResult)});
					Methods[117] = Types[6].GetMethod("EndSendTo", new Type[]{typeof(IAsyncResult)});
					Methods[118] = Types[6].GetMethod("GetSocketOption", new Type[]{EnumTypes[9], EnumTypes[10], typeof(byte[])});
					Methods[119] = Types[6].GetMethod("GetSocketOption", new Type[]{EnumTypes[9], EnumTypes[10], typeof(int)});
					// IOControl is cached twice: once with a raw int code at 120, and once with
					// the IOControlCode enum from EnumTypes[1] at 121.
					Methods[120] = Types[6].GetMethod("IOControl", new Type[]{typeof(int), typeof(byte[]), typeof(byte[])});
					Methods[121] = Types[6].GetMethod("IOControl", new Type[]{EnumTypes[1], typeof(byte[]), typeof(byte[])});
					Methods[122] = Types[6].GetMethod("Listen", new Type[]{typeof(int)});
					Methods[123] = Types[6].GetMethod("Poll", new Type[]{typeof(int), EnumTypes[4]});
					Methods[124] = Types[6].GetMethod("Receive", new Type[]{typeof(byte[])});
					Methods[125] = Types[6].GetMethod("Receive", new Type[]{typeof(byte[]), EnumTypes[7]});
					Methods[126] = Types[6].GetMethod("Receive", new Type[]{typeof(byte[]), typeof(int), EnumTypes[7]});
					Methods[127] = Types[6].GetMethod("Receive", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7]});
					Methods[128] = Types[6].GetMethod("Receive", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7], EnumTypes[6].MakeByRefType()});
					// Slots 129 to 131 are the list-of-segments Receive overloads, matched by type
					// names just as the BeginReceive ones above.
					Methods[129] = FindMethodByParameterTypeNames(Types[6], "Receive", new Type[]{typeof(IList<>)});
					Methods[130] = FindMethodByParameterTypeNames(Types[6], "Receive", new Type[]{typeof(IList<>), EnumTypes[7]});
					Methods[131] = FindMethodByParameterTypeNames(Types[6], "Receive", new Type[]{typeof(IList<>), EnumTypes[7], EnumTypes[6].MakeByRefType()});
					Methods[132] = Types[6].GetMethod("ReceiveFromAsync", new Type[]{Types[7]});
					Methods[133] = Types[6].GetMethod("ReceiveFrom", new Type[]{typeof(byte[]), Types[13].MakeByRefType()});
					Methods[134] = Types[6].GetMethod("ReceiveFrom", new Type[]{typeof(byte[]), EnumTypes[7], Types[13].MakeByRefType()});
					Methods[135] = Types[6].GetMethod("ReceiveFrom", new Type[]{typeof(byte[]), typeof(int), EnumTypes[7], Types[13].MakeByRefType()});
					Methods[136] = Types[6].GetMethod("ReceiveFrom", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7], Types[13].MakeByRefType()});
					Methods[137] = Types[6].GetMethod("ReceiveMessageFromAsync", new Type[]{Types[7]});
					Methods[138] = Types[6].GetMethod("ReceiveMessageFrom", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7].MakeByRefType(), Types[13].MakeByRefType(), Types[1].MakeByRefType()});
					Methods[139] = Types[6].GetMethod("SendPacketsAsync", new Type[]{Types[7]});
					Methods[140] = Types[6].GetMethod("Send", new Type[]{typeof(byte[])});
					Methods[141] = Types[6].GetMethod("Send", new Type[]{typeof(byte[]), EnumTypes[7]});
					Methods[142] = Types[6].GetMethod("Send", new Type[]{typeof(byte[]), typeof(int), EnumTypes[7]});
					Methods[143] = Types[6].GetMethod("Send", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7]});
					Methods[144] = Types[6].GetMethod("Send", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7], EnumTypes[6].MakeByRefType()});
					Methods[145] = FindMethodByParameterTypeNames(Types[6], "Send", new Type[]{typeof(IList<>)});
					Methods[146] = FindMethodByParameterTypeNames(Types[6], "Send", new Type[]{typeof(IList<>), EnumTypes[7]});
					Methods[147] = FindMethodByParameterTypeNames(Types[6], "Send", new Type[]{typeof(IList<>), EnumTypes[7], EnumTypes[6].MakeByRefType()});
					Methods[148] = Types[6].GetMethod("SendFile", new Type[]{typeof(string)});
					Methods[149] = Types[6].GetMethod("SendFile", new Type[]{typeof(string), typeof(byte[]), typeof(byte[]), EnumTypes[13]});
					Methods[150] = Types[6].GetMethod("SendToAsync", new Type[]{Types[7]});
					Methods[151] = Types[6].GetMethod("SendTo", new Type[]{typeof(byte[]), Types[13]});
					Methods[152] = Types[6].GetMethod("SendTo", new Type[]{typeof(byte[]), EnumTypes[7], Types[13]});
					Methods[153] = Types[6].GetMethod("SendTo", new Type[]{typeof(byte[]), typeof(int), EnumTypes[7], Types[13]});
					Methods[154] = Types[6].GetMethod("SendTo", new Type[]{typeof(byte[]), typeof(int), typeof(int), EnumTypes[7], Types[13]});
					Methods[155] = Types[6].GetMethod("SetSocketOption", new Type[]{EnumTypes[9], EnumTypes[10], typeof(byte[])});
					// SetSocketOption is cached with byte[], object and bool here, and with int at
					// 183. Each value type selects one overload, so an int option value maps to
					// 183 and not to the object overload at 156.
					Methods[156] = Types[6].GetMethod("SetSocketOption", new Type[]{EnumTypes[9], EnumTypes[10], typeof(object)});
					Methods[157] = Types[6].GetMethod("SetSocketOption", new Type[]{EnumTypes[9], EnumTypes[10], typeof(bool)});
					Methods[158] = Types[6].GetMethod("get_SupportsIPv4", EmptyTypes);
					// Func<bool> carries no target, so this bind succeeds only when the platform
					// getter is static. The same holds for the two IPv6 fields below.
					SocketSupportsIPv4 = (Func<bool>) CreateDelegateOrNull(typeof(Func<bool>), Methods[158], false);
					Methods[159] = Types[6].GetMethod("get_SupportsIPv6", EmptyTypes);
					SocketSupportsIPv6 = (Func<bool>) CreateDelegateOrNull(typeof(Func<bool>), Methods[159], false);
					Methods[160] = Types[6].GetMethod("get_OSSupportsIPv6", EmptyTypes);
					SocketOSSupportsIPv6 = (Func<bool>) CreateDelegateOrNull(typeof(Func<bool>), Methods[160], false);
					Methods[161] = Types[6].GetMethod("get_AddressFamily", EmptyTypes);
					Methods[162] = Types[6].GetMethod("get_Blocking", EmptyTypes);
					Methods[163] = Types[6].GetMethod("set_Blocking", new Type[]{typeof(bool)});
					Methods[164] = Types[6].GetMethod("get_Connected", EmptyTypes);
					Methods[165] = Types[6].GetMethod("get_ProtocolType", EmptyTypes);
					Methods[166] = Types[6].GetMethod("get_NoDelay", EmptyTypes);
					Methods[167] = Types[6].GetMethod("set_NoDelay", new Type[]{typeof(bool)});
					Methods[168] = Types[6].GetMethod("get_ReceiveBufferSize", EmptyTypes);
					Methods[169] = Types[6].GetMethod("set_ReceiveBufferSize", new Type[]{typeof(int)});
					Methods[170] = Types[6].GetMethod("get_SendBufferSize", EmptyTypes);
					Methods[171] = Types[6].GetMethod("set_SendBufferSize", new Type[]{typeof(int)});
					Methods[172] = Types[6].GetMethod("get_Ttl", EmptyTypes);
					// The Ttl setter takes a short, as does the UdpClient one at 303.
					Methods[173] = Types[6].GetMethod("set_Ttl", new Type[]{typeof(short)});
					Methods[174] = Types[6].GetMethod("get_RemoteEndPoint", EmptyTypes);
					Methods[175] = Types[6].GetMethod("Dispose", new Type[]{typeof(bool)});
					Methods[176] = Types[6].GetMethod("Close", EmptyTypes);
					Methods[177] = Types[6].GetMethod("Close", new Type[]{typeof(int)});
					Methods[178] = Types[6].GetMethod("Connect", new Type[]{Types[13]});
					Methods[179] = Types[6].GetMethod("ReceiveAsync", new Type[]{Types[7]});
					Methods[180] = Types[6].GetMethod("SendAsync", new Type[]{Types[7]});
					// The two-argument GetSocketOption sits at 181, separate from the
					// three-argument forms at 118 and 119.
					Methods[181] = Types[6].GetMethod("GetSocketOption", new Type[]{EnumTypes[9], EnumTypes[10]});
					Methods[182] = Types[6].GetMethod("Shutdown", new Type[]{EnumTypes[11]});
					Methods[183] = Types[6].GetMethod("SetSocketOption", new Type[]{EnumTypes[9], EnumTypes[10], typeof(int)});
				}
				
				if (Types[7] != null)
				{
					// add_Completed and remove_Completed take an EventHandler closed over the
					// platform type, so they are matched by name against typeof(EventHandler<>).
					Methods[184] = FindMethodByParameterTypeNames(Types[7], "add_Completed", new Type[]{typeof(EventHandler<>)});
					Methods[185] = FindMethodByParameterTypeNames(Types[7], "remove_Completed", new Type[]{typeof(EventHandler<>)});
					Methods[186] = Types[7].GetMethod("get_AcceptSocket", EmptyTypes);
					Methods[187] = Types[7].GetMethod("set_AcceptSocket", new Type[]{Types[6]});
					Methods[188] = Types[7].GetMethod("get_Buffer", EmptyTypes);
					Methods[189] = Types[7].GetMethod("get_BufferList", EmptyTypes);
					// set_BufferList takes a closed IList<>, so it too needs name matching. The
					// getter at 189 has no parameter and uses plain GetMethod.
					Methods[190] = FindMethodByParameterTypeNames(Types[7], "set_BufferList", new Type[]{typeof(IList<>)});
					Methods[191] = Types[7].GetMethod("get_BytesTransferred", EmptyTypes);
					Methods[192] = Types[7].GetMethod("get_Count", EmptyTypes);
					Methods[193] = Types[7].GetMethod("get_DisconnectReuseSocket", EmptyTypes);
					Methods[194] = Types[7].GetMethod("set_DisconnectReuseSocket", new Type[]{typeof(bool)});
					Methods[195] = Types[7].GetMethod("get_LastOperation", EmptyTypes);
					Methods[196] = Types[7].GetMethod("get_Offset", EmptyTypes);
					Methods[197] = Types[7].GetMethod("get_RemoteEndPoint", EmptyTypes);
					Methods[198] = Types[7].GetMethod("set_RemoteEndPoint", new Type[]{Types[13]});
					Methods[199] = Types[7].GetMethod("get_ReceiveMessageFromPacketInfo", EmptyTypes);
					Methods[200] = Types[7].GetMethod("get_SendPacketsElements", EmptyTypes);
					// MakeArrayType builds SendPacketsElement[] from Types[5] for this setter.
					Methods[201] = Types[7].GetMethod("set_SendPacketsElements", new Type[]{Types[5].MakeArrayType()});
					Methods[202] = Types[7].GetMethod("get_SendPacketsFlags", EmptyTypes);
					Methods[203] = Types[7].GetMethod("set_SendPacketsFlags", new Type[]{EnumTypes[13]});
					Methods[204] = Types[7].GetMethod("get_SendPacketsSendSize", EmptyTypes);
					Methods[205] = Types[7].GetMethod("set_SendPacketsSendSize", new Type[]{typeof(int)});
					Methods[206] = Types[7].GetMethod("get_SocketError", EmptyTypes);
					Methods[207] = Types[7].GetMethod("set_SocketError", new Type[]{EnumTypes[6]});
					Methods[208] = Types[7].GetMethod("get_SocketFlags", EmptyTypes);
					Methods[209] = Types[7].GetMethod("set_SocketFlags", new Type[]{EnumTypes[7]});
					Methods[210] = Types[7].GetMethod("get_UserToken", EmptyTypes);
					Methods[211] = Types[7].GetMethod("set_UserToken", new Type[]{typeof(object)});
					Methods[212] = Types[7].GetMethod("Dispose", EmptyTypes);
					// OnCompleted takes its own type, SocketAsyncEventArgs, as its only argument.
					Methods[213] = Types[7].GetMethod("OnCompleted", new Type[]{Types[7]});
					Methods[214] = Types[7].GetMethod("SetBuffer", new Type[]{typeof(int), typeof(int)});
					Methods[215] = Types[7].GetMethod("SetBuffer", new Type[]{typeof(byte[]), typeof(int), typeof(int)});
				}
				
				if (Types[8] != null)
				{
					// SocketException accessors sit at 216 to 218, all parameterless.
					Methods[216] = Types[8].GetMethod("get_ErrorCode", EmptyTypes);
					Methods[217] = Types[8].GetMethod("get_SocketErrorCode", EmptyTypes);
					Methods[218] = Types[8].GetMethod("get_Message", EmptyTypes);
				}
				
				if (Types[9] != null)
				{
					// SocketInformation sits at 219 to 222. Its options setter takes the enum at
					// EnumTypes[8], and the protocol data setter a byte[].
					Methods[219] = Types[9].GetMethod("get_Options", EmptyTypes);
					Methods[220] = Types[9].GetMethod("set_Options", new Type[]{EnumTypes[8]});
					Methods[221] = Types[9].GetMethod("get_ProtocolInformation", EmptyTypes);
					Methods[222] = Types[9].GetMethod("set_ProtocolInformation", new Type[]{typeof(byte[])});
				}
				
				if (Types[10] != null)
				{
					// TcpClient members run from 223 to 253. Connect and BeginConnect overloads
					// are told apart by their first parameter: IPEndPoint, IPAddress, string or
					// IPAddress[].
					Methods[223] = Types[10].GetMethod("get_Active", EmptyTypes);
					Methods[224] = Types[10].GetMethod("set_Active", new Type[]{typeof(bool)});
					Methods[225] = Types[10].GetMethod("get_Client", EmptyTypes);
					Methods[226] = Types[10].GetMethod("set_Client", new Type[]{Types[6]});
					Methods[227] = Types[10].GetMethod("get_Available", EmptyTypes);
					Methods[228] = Types[10].GetMethod("get_Connected", EmptyTypes);
					Methods[229] = Types[10].GetMethod("get_ExclusiveAddressUse", EmptyTypes);
					Methods[230] = Types[10].GetMethod("set_ExclusiveAddressUse", new Type[]{typeof(bool)});
					Methods[231] = Types[10].GetMethod("get_LingerState", EmptyTypes);
					Methods[232] = Types[10].GetMethod("set_LingerState", new Type[]{Types[2]});
					Methods[233] = Types[10].GetMethod("get_NoDelay", EmptyTypes);
					Methods[234] = Types[10].GetMethod("set_NoDelay", new Type[]{typeof(bool)});
					Methods[235] = Types[10].GetMethod("get_ReceiveBufferSize", EmptyTypes);
					Methods[236] = Types[10].GetMethod("set_ReceiveBufferSize", new Type[]{typeof(int)});
					Methods[237] = Types[10].GetMethod("get_ReceiveTimeout", EmptyTypes);
					Methods[238] = Types[10].GetMethod("set_ReceiveTimeout", new Type[]{typeof(int)});
					Methods[239] = Types[10].GetMethod("get_SendBufferSize", EmptyTypes);
					Methods[240] = Types[10].GetMethod("set_SendBufferSize", new Type[]{typeof(int)});
					Methods[241] = Types[10].GetMethod("get_SendTimeout", EmptyTypes);
					Methods[242] = Types[10].GetMethod("set_SendTimeout", new Type[]{typeof(int)});
					Methods[243] = Types[10].GetMethod("Close", EmptyTypes);
					Methods[244] = Types[10].GetMethod("Connect", new Type[]{Types[14]});
					Methods[245] = Types[10].GetMethod("Connect", new Type[]{Types[16], typeof(int)});
					Methods[246] = Types[10].GetMethod("Connect", new Type[]{typeof(string), typeof(int)});
					Methods[247] = Types[10].GetMethod("Connect", new Type[]{Types[16].MakeArrayType(), typeof(int)});
					Methods[248] = Types[10].GetMethod("EndConnect", new Type[]{typeof(IAsyncResult)});
					Methods[249] = Types[10].GetMethod("BeginConnect", new Type[]{Types[16], typeof(int), typeof(AsyncCallback), typeof(object)});
					Methods[250] = Types[10].GetMethod("BeginConnect", new Type[]{Types[16].MakeArrayType(), typeof(int), typeof(AsyncCallback), typeof(object)});
					Methods[251] = Types[10].GetMethod("BeginConnect", new Type[]{typeof(string), typeof(int), typeof(AsyncCallback), typeof(object)});
					Methods[252] = Types[10].GetMethod("Dispose", new Type[]{typeof(bool)});
					Methods[253] = Types[10].GetMethod("GetStream", EmptyTypes);
				}
				
				if (Types[11] != null)
				{
					// TcpListener members sit at 254 to 268. Start is cached both without an
					// argument, at 262, and with an int, at 263.
					Methods[254] = Types[11].GetMethod("get_Active", EmptyTypes);
					Methods[255] = Types[11].GetMethod("get_LocalEndpoint", EmptyTypes);
					Methods[256] = Types[11].GetMethod("get_Server", EmptyTypes);
					Methods[257] = Types[11].GetMethod("get_ExclusiveAddressUse", EmptyTypes);
					Methods[258] = Types[11].GetMethod("set_ExclusiveAddressUse", new Type[]{typeof(bool)});
					Methods[259] = Types[11].GetMethod("AcceptSocket", EmptyTypes);
					Methods[260] = Types[11].GetMethod("AcceptTcpClient", EmptyTypes);
					Methods[261] = Types[11].GetMethod("Pending", EmptyTypes);
					Methods[262] = Types[11].GetMethod("Start", EmptyTypes);
					Methods[263] = Types[11].GetMethod("Start", new Type[]{typeof(int)});
					Methods[264] = Types[11].GetMethod("BeginAcceptSocket", new Type[]{typeof(AsyncCallback), typeof(object)});
					Methods[265] = Types[11].GetMethod("BeginAcceptTcpClient", new Type[]{typeof(AsyncCallback), typeof(object)});
					Methods[266] = Types[11].GetMethod("EndAcceptSocket", new Type[]{typeof(IAsyncResult)});
					Methods[267] = Types[11].GetMethod("EndAcceptTcpClient", new Type[]{typeof(IAsyncResult)});
					Methods[268] = Types[11].GetMethod("Stop", EmptyTypes);
				}
				
				if (Types[12] != null)
				{
					Methods[269] = Types[12].GetMethod("Close", EmptyTypes);
					Methods[270] = Types[12].GetMethod("Connect", new Type[]{Types[14]});
					Methods[271] = Types[12].GetMethod("Connect", new Type[]{Types[16], typeof(int)});
					Methods[272] = Types[12].GetMethod("Connect", new Type[]{typeof(string), typeof(int)});
					Methods[273] = Types[12].GetMethod("DropMulticastGroup", new Type[]{Types[16]});
					Methods[274] = Types[12].GetMethod("DropMulticastGroup", new Type[]{Types[16], typeof(int)});
					Methods[275] = Types[12].GetMethod("JoinMulticastGroup", new Type[]{Types[16]});
					// JoinMulticastGroup has four overloads here: IPAddress alone, int then
					// IPAddress at 276, IPAddress then int at 277, and two IPAddresses at 278.
					// Since matching is by position, 276 and 277 are distinct even though they
					// share the same types.
					Methods[276] = Types[12].GetMethod("JoinMulticastGroup", new Type[]{typeof(int), Types[16]});
					Methods[277] = Types[12].GetMethod("JoinMulticastGroup", new Type[]{Types[16], typeof(int)});
					Methods[278] = Types[12].GetMethod("JoinMulticastGroup", new Type[]{Types[16], Types[16]});
					// IPEndPoint& models the ref remote endpoint of Receive. EndReceive at 288
					// uses the same by-ref type.
					Methods[279] = Types[12].GetMethod("Receive", new Type[]{Types[14].MakeByRefType()});
					Methods[280] = Types[12].GetMethod("Send", new Type[]{typeof(byte[]), typeof(int)});
					Methods[281] = Types[12].GetMethod("Send", new Type[]{typeof(byte[]), typeof(int), Types[14]});
					Methods[282] = Types[12].GetMethod("Send", new Type[]{typeof(byte[]), typeof(int), typeof(string), typeof(int)});
					Methods[283] = Types[12].GetMethod("BeginSend", new Type[]{typeof(byte[]), typeof(int), typeof(AsyncCallback), typeof(object)});
					Methods[284] = Types[12].GetMethod("BeginSend", new Type[]{typeof(byte[]), typeof(int), Types[14], typeof(AsyncCallback), typeof(object)});
					Methods[285] = Types[12].GetMethod("BeginSend", new Type[]{typeof(byte[]), typeof(int), typeof(string), typeof(int), typeof(AsyncCallback), typeof(object)});
					Methods[286] = Types[12].GetMethod("EndSend", new Type[]{typeof(IAsyncResult)});
					Methods[287] = Types[12].GetMethod("BeginReceive", new Type[]{typeof(AsyncCallback), typeof(object)});
					Methods[288] = Types[12].GetMethod("EndReceive", new Type[]{typeof(IAsyncResult), Types[14].MakeByRefType()});
					Methods[289] = Types[12].GetMethod("get_Active", EmptyTypes);
					Methods[290] = Types[12].GetMethod("set_Active", new Type[]{typeof(bool)});
					Methods[291] = Types[12].GetMethod("get_Client", EmptyTypes);
					Methods[292] = Types[12].GetMethod("set_Client", new Type[]{Types[6]});
					Methods[293] = Types[12].GetMethod("get_Available", EmptyTypes);
					Methods[294] = Types[12].GetMethod("get_DontFragment", EmptyTypes);
					Methods[295] = Types[12].GetMethod("set_DontFragment", new Type[]{typeof(bool)});
					Methods[296] = Types[12].GetMethod("get_EnableBroadcast", EmptyTypes);
					Methods[297] = Types[12].GetMethod("set_EnableBroadcast", new Type[]{typeof(bool)});
					Methods[298] = Types[12].GetMethod("get_ExclusiveAddressUse", EmptyTypes);
					Methods[299] = Types[12].GetMethod("set_ExclusiveAddressUse", new Type[]{typeof(bool)});
					Methods[300] = Types[12].GetMethod("get_MulticastLoopback", EmptyTypes);
					Methods[301] = Types[12].GetMethod("set_MulticastLoopback", new Type[]{typeof(bool)});
					Methods[302] = Types[12].GetMethod("get_Ttl", EmptyTypes);
					Methods[303] = Types[12].GetMethod("set_Ttl", new Type[]{typeof(short)});
					Methods[304] = Types[12].GetMethod("Dispose", new Type[]{typeof(bool)});
				}
				
				if (Types[13] != null)
				{
					// EndPoint and IPEndPoint both cache Create, which takes the platform
					// SocketAddress from Types[23], and the parameterless Serialize.
					Methods[305] = Types[13].GetMethod("get_AddressFamily", EmptyTypes);
					Methods[306] = Types[13].GetMethod("Create", new Type[]{Types[23]});
					Methods[307] = Types[13].GetMethod("Serialize", EmptyTypes);
				}
				
				if (Types[14] != null)
				{
					Methods[308] = Types[14].GetMethod("get_Address", EmptyTypes);
					Methods[309] = Types[14].GetMethod("set_Address", new Type[]{Types[16]});
					Methods[310] = Types[14].GetMethod("get_AddressFamily", EmptyTypes);
					Methods[311] = Types[14].GetMethod("get_Port", EmptyTypes);
					Methods[312] = Types[14].GetMethod("set_Port", new Type[]{typeof(int)});
					Methods[313] = Types[14].GetMethod("Create", new Type[]{Types[23]});
					Methods[314] = Types[14].GetMethod("Serialize", EmptyTypes);
					Methods[315] = Types[14].GetMethod("ToString", EmptyTypes);
					Methods[316] = Types[14].GetMethod("Equals", new Type[]{typeof(object)});
					Methods[317] = Types[14].GetMethod("GetHashCode", EmptyTypes);
				}
				
				if (Types[15] != null)
				{
					Methods[318] = Types[15].GetMethod("get_AddressList", EmptyTypes);
					Methods[319] = Types[15].GetMethod("set_AddressList", new Type[]{Types[16].MakeArrayType()});
					Methods[320] = Types[15].GetMethod("get_Aliases", EmptyTypes);
					Methods[321] = Types[15].GetMethod("set_Aliases", new Type[]{typeof(string[])});
					Methods[322] = Types[15].GetMethod("get_HostName", EmptyTypes);
					Methods[323] = Types[15].GetMethod("set_HostName", new Type[]{typeof(string)});
				}
				
				if (Types[16] != null)
				{
					// Each byte-order overload is cached and bound in the same step. The
					// delegate's parameter type must equal the overload's, for example Func<short,
					// short> for the short overload at 324.
					Methods[324] = Types[16].GetMethod("HostToNetworkOrder", new Type[]{typeof(short)});
					HostToNetworkOrderInt16 = (Func<short, short>) CreateDelegateOrNull(typeof(Func<short, short>), Methods[324], false);
					Methods[325] = Types[16].GetMethod("HostToNetworkOrder", new Type[]{typeof(int)});
					HostToNetworkOrderInt32 = (Func<int, int>) CreateDelegateOrNull(typeof(Func<int, int>), Methods[325], false);
					Methods[326] = Types[16].GetMethod("HostToNetworkOrder", new Type[]{typeof(long)});
					HostToNetworkOrderInt64 = (Func<long, long>) CreateDelegateOrNull(typeof(Func<long, long>), Methods[326], false);
					Methods[327] = Types[16].GetMethod("NetworkToHostOrder", new Type[]{typeof(short)});
					NetworkToHostOrderInt16 = (Func<short, short>) CreateDelegateOrNull(typeof(Func<short, short>), Methods[327], false);
					Methods[328] = Types[16].GetMethod("NetworkToHostOrder", new Type[]{typeof(int)});
					NetworkToHostOrderInt32 = (Func<int, int>) CreateDelegateOrNull(typeof(Func<int, int>), Methods[328], false);
					Methods[329] = Types[16].GetMethod("NetworkToHostOrder", new Type[]{typeof(long)});
					NetworkToHostOrderInt64 = (Func<long, long>) CreateDelegateOrNull(typeof(Func<long, long>), Methods[329], false);
					Methods[330] = Types[16].GetMethod("Parse", new Type[]{typeof(string)});
					// TryParse's out parameter is IPAddress&, built with MakeByRefType from
					// Types[16].
					Methods[331] = Types[16].GetMethod("TryParse", new Type[]{typeof(string), Types[16].MakeByRefType()});
					Methods[332] = Types[16].GetMethod("get_Address", EmptyTypes);
					Methods[333] = Types[16].GetMethod("set_Address", new Type[]{typeof(long)});
					Methods[334] = Types[16].GetMethod("get_IsIPv6LinkLocal", EmptyTypes);
					Methods[335] = Types[16].GetMethod("get_IsIPv6SiteLocal", EmptyTypes);
					Methods[336] = Types[16].GetMethod("get_IsIPv6Multicast", EmptyTypes);
					Methods[337] = Types[16].GetMethod("get_ScopeId", EmptyTypes);
					Methods[338] = Types[16].GetMethod("set_ScopeId", new Type[]{typeof(long)});
					Methods[339] = Types[16].GetMethod("GetAddressBytes", EmptyTypes);
					Methods[340] = Types[16].GetMethod("get_AddressFamily", EmptyTypes);
					Methods[341] = Types[16].GetMethod("IsLoopback", new Type[]{Types[16]});
					Methods[342] = Types[16].GetMethod("ToString", EmptyTypes);
					Methods[343] = Types[16].GetMethod("Equals", new Type[]{typeof(object)});
					Methods[344] = Types[16].GetMethod("GetHashCode", EmptyTypes);
				}

				
				if (Types[17] != null)
				{
					// Dns gets neither a constructor nor a wrapper. Its four Begin lookups are
					// each followed directly by binding the matching delegate field.
					Methods[345] = Types[17].GetMethod("BeginGetHostByName", new Type[]{typeof(string), typeof(AsyncCallback), typeof(object)});
					DnsBeginGetHostByName = (Func<string, AsyncCallback, object, IAsyncResult>) CreateDelegateOrNull(typeof(Func<string, AsyncCallback, object, IAsyncResult>), Methods[345], false);
					Methods[346] = Types[17].GetMethod("BeginResolve", new Type[]{typeof(string), typeof(AsyncCallback), typeof(object)});
					DnsBeginResolve = (Func<string, AsyncCallback, object, IAsyncResult>) CreateDelegateOrNull(typeof(Func<string, AsyncCallback, object, IAsyncResult>), Methods[346], false);
					Methods[347] = Types[17].GetMethod("BeginGetHostAddresses", new Type[]{typeof(string), typeof(AsyncCallback), typeof(object)});
					DnsBeginGetHostAddresses = (Func<string, AsyncCallback, object, IAsyncResult>) CreateDelegateOrNull(typeof(Func<string, AsyncCallback, object, IAsyncResult>), Methods[347], false);
					Methods[348] = Types[17].GetMethod("BeginGetHostEntry", new Type[]{typeof(string), typeof(AsyncCallback), typeof(object)});
					DnsBeginGetHostEntry = (Func<string, AsyncCallback, object, IAsyncResult>) CreateDelegateOrNull(typeof(Func<string, AsyncCallback, object, IAsyncResult>), Methods[348], false);
					// This has the same name as 348 but takes a platform IPAddress first, so none
					// of the Func<string, ...> fields can hold it. It is reachable only through
					// Methods[349].
					Methods[349] = Types[17].GetMethod("BeginGetHostEntry", new Type[]{Types[16], typeof(AsyncCallback), typeof(object)});
					Methods[350] = Types[17].GetMethod("EndGetHostByName", new Type[]{typeof(IAsyncResult)});
					Methods[351] = Types[17].GetMethod("EndResolve", new Type[]{typeof(IAsyncResult)});
					Methods[352] = Types[17].GetMethod("EndGetHostAddresses", new Type[]{typeof(IAsyncResult)});
					Methods[353] = Types[17].GetMethod("EndGetHostEntry", new Type[]{typeof(IAsyncResult)});
					Methods[354] = Types[17].GetMethod("GetHostByAddress", new Type[]{Types[16]});
					Methods[355] = Types[17].GetMethod("GetHostByAddress", new Type[]{typeof(string)});
					Methods[356] = Types[17].GetMethod("GetHostEntry", new Type[]{typeof(string)});
					Methods[357] = Types[17].GetMethod("GetHostEntry", new Type[]{Types[16]});
					Methods[358] = Types[17].GetMethod("GetHostAddresses", new Type[]{typeof(string)});
					Methods[359] = Types[17].GetMethod("GetHostByName", new Type[]{typeof(string)});
					Methods[360] = Types[17].GetMethod("GetHostName", EmptyTypes);
					DnsGetHostName = (Func<string>) CreateDelegateOrNull(typeof(Func<string>), Methods[360], false);
					Methods[361] = Types[17].GetMethod("Resolve", new Type[]{typeof(string)});
				}

				
				if (Types[18] != null)
				{
					Methods[362] = Types[18].GetMethod("get_AuthenticationLevel", EmptyTypes);
					// Parameter types outside the reflected set, such as AuthenticationLevel, are
					// written with typeof on the platform type directly.
					Methods[363] = Types[18].GetMethod("set_AuthenticationLevel", new Type[]{typeof(global::System.Net.Security.AuthenticationLevel)});
					Methods[364] = Types[18].GetMethod("get_CachePolicy", EmptyTypes);
					Methods[365] = Types[18].GetMethod("set_CachePolicy", new Type[]{typeof(global::System.Net.Cache.RequestCachePolicy)});
					Methods[366] = Types[18].GetMethod("get_ConnectionGroupName", EmptyTypes);
					Methods[367] = Types[18].GetMethod("set_ConnectionGroupName", new Type[]{typeof(string)});
					Methods[368] = Types[18].GetMethod("get_ContentLength", EmptyTypes);
					Methods[369] = Types[18].GetMethod("set_ContentLength", new Type[]{typeof(long)});
					Methods[370] = Types[18].GetMethod("get_ContentType", EmptyTypes);
					Methods[371] = Types[18].GetMethod("set_ContentType", new Type[]{typeof(string)});
					Methods[372] = Types[18].GetMethod("get_Credentials", EmptyTypes);
					Methods[373] = Types[18].GetMethod("set_Credentials", new Type[]{typeof(global::System.Net.ICredentials)});
					Methods[374] = Types[18].GetMethod("get_DefaultCachePolicy", EmptyTypes);
					// The default cache policy is static on WebRequest, at 374 and 375.
					// HttpWebRequest has its own pair at 459 and 460, bound the same way into
					// separate fields.
					WebRequestGetDefaultCachePolicy = (Func<global::System.Net.Cache.RequestCachePolicy>) CreateDelegateOrNull(typeof(Func<global::System.Net.Cache.RequestCachePolicy>), Methods[374], false);
					Methods[375] = Types[18].GetMethod("set_DefaultCachePolicy", new Type[]{typeof(global::System.Net.Cache.RequestCachePolicy)});
					WebRequestSetDefaultCachePolicy = (Action<global::System.Net.Cache.RequestCachePolicy>) CreateDelegateOrNull(typeof(Action<global::System.Net.Cache.RequestCachePolicy>), Methods[375], false);
					Methods[376] = Types[18].GetMethod("get_Headers", EmptyTypes);
					Methods[377] = Types[18].GetMethod("set_Headers", new Type[]{Types[24]});
					Methods[378] = Types[18].GetMethod("get_Method", EmptyTypes);
					Methods[379] = Types[18].GetMethod("set_Method", new Type[]{typeof(string)});
					Methods[380] = Types[18].GetMethod("get_PreAuthenticate", EmptyTypes);
					Methods[381] = Types[18].GetMethod("set_PreAuthenticate", new Type[]{typeof(bool)});
					Methods[382] = Types[18].GetMethod("get_Proxy", EmptyTypes);
					Methods[383] = Types[18].GetMethod("set_Proxy", new Type[]{typeof(global::System.Net.IWebProxy)});
					Methods[384] = Types[18].GetMethod("get_RequestUri", EmptyTypes);
					Methods[385] = Types[18].GetMethod("get_Timeout", EmptyTypes);
					Methods[386] = Types[18].GetMethod("set_Timeout", new Type[]{typeof(int)});
					Methods[387] = Types[18].GetMethod("get_UseDefaultCredentials", EmptyTypes);
					Methods[388] = Types[18].GetMethod("set_UseDefaultCredentials", new Type[]{typeof(bool)});
					Methods[389] = Types[18].GetMethod("get_DefaultWebProxy", EmptyTypes);
					WebRequestGetDefaultWebProxy = (Func<global::System.Net.IWebProxy>) CreateDelegateOrNull(typeof(Func<global::System.Net.IWebProxy>), Methods[389], false);
					Methods[390] = Types[18].GetMethod("set_DefaultWebProxy", new Type[]{typeof(global::System.Net.IWebProxy)});
					WebRequestSetDefaultWebProxy = (Action<global::System.Net.IWebProxy>) CreateDelegateOrNull(typeof(Action<global::System.Net.IWebProxy>), Methods[390], false);
					Methods[391] = Types[18].GetMethod("Abort", EmptyTypes);
					Methods[392] = Types[18].GetMethod("BeginGetRequestStream", new Type[]{typeof(AsyncCallback), typeof(object)});
					Methods[393] = Types[18].GetMethod("BeginGetResponse", new Type[]{typeof(AsyncCallback), typeof(object)});
					// Create is cached with a string at 394 and with a Uri at 395. CreateDefault
					// at 396 takes only a Uri.
					Methods[394] = Types[18].GetMethod("Create", new Type[]{typeof(string)});
					Methods[395] = Types[18].GetMethod("Create", new Type[]{typeof(Uri)});
					Methods[396] = Types[18].GetMethod("CreateDefault", new Type[]{typeof(Uri)});
					Methods[397] = Types[18].GetMethod("EndGetRequestStream", new Type[]{typeof(IAsyncResult)});
					Methods[398] = Types[18].GetMethod("EndGetResponse", new Type[]{typeof(IAsyncResult)});
					Methods[399] = Types[18].GetMethod("GetRequestStream", EmptyTypes);
					Methods[400] = Types[18].GetMethod("GetResponse", EmptyTypes);
					Methods[401] = Types[18].GetMethod("GetSystemWebProxy", EmptyTypes);
					WebRequestGetSystemWebProxy = (Func<global::System.Net.IWebProxy>) CreateDelegateOrNull(typeof(Func<global::System.Net.IWebProxy>), Methods[401], false);
					// GetObjectData is looked up with the serialization signature, among public
					// methods only.
					Methods[402] = Types[18].GetMethod("GetObjectData", new Type[]{typeof(SerializationInfo), typeof(StreamingContext)});
					Methods[403] = Types[18].GetMethod("RegisterPrefix", new Type[]{typeof(string), typeof(global::System.Net.IWebRequestCreate)});
					WebRequestRegisterPrefix = (Func<string, global::System.Net.IWebRequestCreate, bool>) CreateDelegateOrNull(typeof(Func<string, global::System.Net.IWebRequestCreate, bool>), Methods[403], false);
				}

				
				if (Types[19] != null)
				{
					// WebResponse members sit at 404 to 414, and HttpWebResponse follows with its
					// own slots from 415.
					Methods[404] = Types[19].GetMethod("get_ContentLength", EmptyTypes);
					Methods[405] = Types[19].GetMethod("set_ContentLength", new Type[]{typeof(long)});
					Methods[406] = Types[19].GetMethod("get_ContentType", EmptyTypes);
					Methods[407] = Types[19].GetMethod("set_ContentType", new Type[]{typeof(string)});
					Methods[408] = Types[19].GetMethod("get_Headers", EmptyTypes);
					Methods[409] = Types[19].GetMethod("get_IsFromCache", EmptyTypes);
					Methods[410] = Types[19].GetMethod("get_IsMutuallyAuthenticated", EmptyTypes);
					Methods[411] = Types[19].GetMethod("get_ResponseUri", EmptyTypes);
					Methods[412] = Types[19].GetMethod("Close", EmptyTypes);
					Methods[413] = Types[19].GetMethod("GetResponseStream", EmptyTypes);
					Methods[414] = Types[19].GetMethod("GetObjectData", new Type[]{typeof(SerializationInfo), typeof(StreamingContext)});
				}
				
				if (Types[20] != null)
				{
					Methods[415] = Types[20].GetMethod("get_CharacterSet", EmptyTypes);
					Methods[416] = Types[20].GetMethod("get_ContentEncoding", EmptyTypes);
					Methods[417] = Types[20].GetMethod("get_ContentLength", EmptyTypes);
					Methods[418] = Types[20].GetMethod("get_ContentType", EmptyTypes);
					Methods[419] = Types[20].GetMethod("get_Cookies", EmptyTypes);
					// Cookie and CookieCollection are platform types used directly, written with
					// global:: like the other System names in this file.
					Methods[420] = Types[20].GetMethod("set_Cookies", new Type[]{typeof(global::System.Net.CookieCollection)});
					Methods[421] = Types[20].GetMethod("get_Headers", EmptyTypes);
					Methods[422] = Types[20].GetMethod("get_IsMutuallyAuthenticated", EmptyTypes);
					Methods[423] = Types[20].GetMethod("get_LastModified", EmptyTypes);
					Methods[424] = Types[20].GetMethod("get_Method", EmptyTypes);
					Methods[425] = Types[20].GetMethod("get_ProtocolVersion", EmptyTypes);
					Methods[426] = Types[20].GetMethod("get_ResponseUri", EmptyTypes);
					Methods[427] = Types[20].GetMethod("get_Server", EmptyTypes);
					Methods[428] = Types[20].GetMethod("get_StatusCode", EmptyTypes);
					Methods[429] = Types[20].GetMethod("get_StatusDescription", EmptyTypes);
					Methods[430] = Types[20].GetMethod("GetResponseHeader", new Type[]{typeof(string)});
					Methods[431] = Types[20].GetMethod("GetResponseStream", EmptyTypes);
					Methods[432] = Types[20].GetMethod("GetObjectData", new Type[]{typeof(SerializationInfo), typeof(StreamingContext)});
					Methods[433] = Types[20].GetMethod("Close", EmptyTypes);
				}
				
				if (Types[21] != null)
				{
					// HttpWebRequest spans 434 to 519, the largest block after Socket. Most slots
					// are get_/set_ pairs, and each setter type must match the platform property,
					// for example DateTime for IfModifiedSince at 469.
					Methods[434] = Types[21].GetMethod("get_Accept", EmptyTypes);
					Methods[435] = Types[21].GetMethod("set_Accept", new Type[]{typeof(string)});
					Methods[436] = Types[21].GetMethod("get_Address", EmptyTypes);
					Methods[437] = Types[21].GetMethod("get_AllowAutoRedirect", EmptyTypes);
					Methods[438] = Types[21].GetMethod("set_AllowAutoRedirect", new Type[]{typeof(bool)});
					Methods[439] = Types[21].GetMethod("get_AllowWriteStreamBuffering", EmptyTypes);
					Methods[440] = Types[21].GetMethod("set_AllowWriteStreamBuffering", new Type[]{typeof(bool)});
					Methods[441] = Types[21].GetMethod("get_AutomaticDecompression", EmptyTypes);
					// AutomaticDecompression's setter takes DecompressionMethods from
					// EnumTypes[17].
					Methods[442] = Types[21].GetMethod("set_AutomaticDecompression", new Type[]{EnumTypes[17]});
					Methods[443] = Types[21].GetMethod("get_ClientCertificates", EmptyTypes);
					Methods[444] = Types[21].GetMethod("set_ClientCertificates", new Type[]{typeof(global::System.Security.Cryptography.X509Certificates.X509CertificateCollection)});
					Methods[445] = Types[21].GetMethod("get_Connection", EmptyTypes);
					Methods[446] = Types[21].GetMethod("set_Connection", new Type[]{typeof(string)});
					Methods[447] = Types[21].GetMethod("get_ConnectionGroupName", EmptyTypes);
					Methods[448] = Types[21].GetMethod("set_ConnectionGroupName", new Type[]{typeof(string)});
					Methods[449] = Types[21].GetMethod("get_ContentLength", EmptyTypes);
					Methods[450] = Types[21].GetMethod("set_ContentLength", new Type[]{typeof(long)});
					Methods[451] = Types[21].GetMethod("get_ContentType", EmptyTypes);
					Methods[452] = Types[21].GetMethod("set_ContentType", new Type[]{typeof(string)});
					Methods[453] = Types[21].GetMethod("get_ContinueDelegate", EmptyTypes);
					Methods[454] = Types[21].GetMethod("set_ContinueDelegate", new Type[]{typeof(global::System.Net.HttpContinueDelegate)});
					Methods[455] = Types[21].GetMethod("get_CookieContainer", EmptyTypes);
					// set_CookieContainer takes the platform CookieContainer from Types[22].
					Methods[456] = Types[21].GetMethod("set_CookieContainer", new Type[]{Types[22]});
					Methods[457] = Types[21].GetMethod("get_Credentials", EmptyTypes);
					Methods[458] = Types[21].GetMethod("set_Credentials", new Type[]{typeof(global::System.Net.ICredentials)});
					Methods[459] = Types[21].GetMethod("get_DefaultCachePolicy", EmptyTypes);
					HttpWebRequestGetDefaultCachePolicy = (Func<global::System.Net.Cache.RequestCachePolicy>) CreateDelegateOrNull(typeof(Func<global::System.Net.Cache.RequestCachePolicy>), Methods[459], false);
					Methods[460] = Types[21].GetMethod("set_DefaultCachePolicy", new Type[]{typeof(global::System.Net.Cache.RequestCachePolicy)});
					HttpWebRequestSetDefaultCachePolicy = (Action<global::System.Net.Cache.RequestCachePolicy>) CreateDelegateOrNull(typeof(Action<global::System.Net.Cache.RequestCachePolicy>), Methods[460], false);
					Methods[461] = Types[21].GetMethod("get_DefaultMaximumErrorResponseLength", EmptyTypes);
					// Only the static default limits are bound as Func<int> and Action<int>. The
					// instance pair for MaximumResponseHeadersLength at 474 and 475 is cached
					// without a delegate.
					HttpWebRequestGetDefaultMaximumErrorResponseLength = (Func<int>) CreateDelegateOrNull(typeof(Func<int>), Methods[461], false);
					Methods[462] = Types[21].GetMethod("set_DefaultMaximumErrorResponseLength", new Type[]{typeof(int)});
					HttpWebRequestSetDefaultMaximumErrorResponseLength = (Action<int>) CreateDelegateOrNull(typeof(Action<int>), Methods[462], false);
					Methods[463] = Types[21].GetMethod("get_Expect", EmptyTypes);
					Methods[464] = Types[21].GetMethod("set_Expect", new Type[]{typeof(string)});
					Methods[465] = Types[21].GetMethod("get_HaveResponse", EmptyTypes);
					Methods[466] = Types[21].GetMethod("get_Headers", EmptyTypes);
					Methods[467] = Types[21].GetMethod("set_Headers", new Type[]{Types[24]});
					Methods[468] = Types[21].GetMethod("get_IfModifiedSince", EmptyTypes);
					Methods[469] = Types[21].GetMethod("set_IfModifiedSince", new Type[]{typeof(DateTime)});
					Methods[470] = Types[21].GetMethod("get_KeepAlive", EmptyTypes);
					Methods[471] = Types[21].GetMethod("set_KeepAlive", new Type[]{typeof(bool)});
					Methods[472] = Types[21].GetMethod("get_MaximumAutomaticRedirections", EmptyTypes);
					Methods[473] = Types[21].GetMethod("set_MaximumAutomaticRedirections", new Type[]{typeof(int)});
					Methods[474] = Types[21].GetMethod("get_MaximumResponseHeadersLength", EmptyTypes);
					Methods[475] = Types[21].GetMethod("set_MaximumResponseHeadersLength", new Type[]{typeof(int)});
					Methods[476] = Types[21].GetMethod("get_DefaultMaximumResponseHeadersLength", EmptyTypes);
					HttpWebRequestGetDefaultMaximumResponseHeadersLength = (Func<int>) CreateDelegateOrNull(typeof(Func<int>), Methods[476], false);
					Methods[477] = Types[21].GetMethod("set_DefaultMaximumResponseHeadersLength", new Type[]{typeof(int)});
					HttpWebRequestSetDefaultMaximumResponseHeadersLength = (Action<int>) CreateDelegateOrNull(typeof(Action<int>), Methods[477], false);
					Methods[478] = Types[21].GetMethod("get_ReadWriteTimeout", EmptyTypes);
					Methods[479] = Types[21].GetMethod("set_ReadWriteTimeout", new Type[]{typeof(int)});
					Methods[480] = Types[21].GetMethod("get_MediaType", EmptyTypes);
					Methods[481] = Types[21].GetMethod("set_MediaType", new Type[]{typeof(string)});
					Methods[482] = Types[21].GetMethod("get_Method", EmptyTypes);
					Methods[483] = Types[21].GetMethod("set_Method", new Type[]{typeof(string)});
					Methods[484] = Types[21].GetMethod("get_Pipelined", EmptyTypes);
					Methods[485] = Types[21].GetMethod("set_Pipelined", new Type[]{typeof(bool)});
					Methods[486] = Types[21].GetMethod("get_PreAuthenticate", EmptyTypes);
					Methods[487] = Types[21].GetMethod("set_PreAuthenticate", new Type[]{typeof(bool)});
					Methods[488] = Types[21].GetMethod("get_ProtocolVersion", EmptyTypes);
					Methods[489] = Types[21].GetMethod("set_ProtocolVersion", new Type[]{typeof(Version)});
					Methods[490] = Types[21].GetMethod("get_Proxy", EmptyTypes);
					Methods[491] = Types[21].GetMethod("set_Proxy", new Type[]{typeof(global::System.Net.IWebProxy)});
					Methods[492] = Types[21].GetMethod("get_Referer", EmptyTypes);
					Methods[493] = Types[21].GetMethod("set_Referer", new Type[]{typeof(string)});
					Methods[494] = Types[21].GetMethod("get_RequestUri", EmptyTypes);
					Methods[495] = Types[21].GetMethod("get_SendChunked", EmptyTypes);
					Methods[496] = Types[21].GetMethod("set_SendChunked", new Type[]{typeof(bool)});
					Methods[497] = Types[21].GetMethod("get_ServicePoint", EmptyTypes);
					Methods[498] = Types[21].GetMethod("get_Timeout", EmptyTypes);
					Methods[499] = Types[21].GetMethod("set_Timeout", new Type[]{typeof(int)});
					Methods[500] = Types[21].GetMethod("get_TransferEncoding", EmptyTypes);
					Methods[501] = Types[21].GetMethod("set_TransferEncoding", new Type[]{typeof(string)});
					Methods[502] = Types[21].GetMethod("get_UseDefaultCredentials", EmptyTypes);
					Methods[503] = Types[21].GetMethod("set_UseDefaultCredentials", new Type[]{typeof(bool)});
					Methods[504] = Types[21].GetMethod("get_UserAgent", EmptyTypes);
					Methods[505] = Types[21].GetMethod("set_UserAgent", new Type[]{typeof(string)});
					
					Methods[506] = Types[21].GetMethod("get_UnsafeAuthenticatedConnectionSharing", EmptyTypes);
					Methods[507] = Types[21].GetMethod("set_UnsafeAuthenticatedConnectionSharing", new Type[]{typeof(bool)});
					
					// AddRange overloads at 508 to 511 take one int, two ints, a string and an
					// int, or a string and two ints.
					Methods[508] = Types[21].GetMethod("AddRange", new Type[]{typeof(int)});
					Methods[509] = Types[21].GetMethod("AddRange", new Type[]{typeof(int), typeof(int)});
					Methods[510] = Types[21].GetMethod("AddRange", new Type[]{typeof(string), typeof(int)});
					Methods[511] = Types[21].GetMethod("AddRange", new Type[]{typeof(string), typeof(int), typeof(int)});
					Methods[512] = Types[21].GetMethod("BeginGetRequestStream", new Type[]{typeof(AsyncCallback), typeof(object)});
					Methods[513] = Types[21].GetMethod("EndGetRequestStream", new Type[]{typeof(IAsyncResult)});
					Methods[514] = Types[21].GetMethod("GetRequestStream", EmptyTypes);
					Methods[515] = Types[21].GetMethod("BeginGetResponse", new Type[]{typeof(AsyncCallback), typeof(object)});
					Methods[516] = Types[21].GetMethod("EndGetResponse", new Type[]{typeof(IAsyncResult)});
					Methods[517] = Types[21].GetMethod("GetResponse", EmptyTypes);
					Methods[518] = Types[21].GetMethod("Abort", EmptyTypes);
					Methods[519] = Types[21].GetMethod("GetObjectData", new Type[]{typeof(SerializationInfo), typeof(StreamingContext)});
				}
				
				if (Types[22] != null)
				{
					// CookieContainer members sit at 520 to 533. Add has four overloads, keyed by
					// Cookie or CookieCollection, each with or without a leading Uri.
					Methods[520] = Types[22].GetMethod("get_Count", EmptyTypes);
					Methods[521] = Types[22].GetMethod("get_Capacity", EmptyTypes);
					Methods[522] = Types[22].GetMethod("set_Capacity", new Type[]{typeof(int)});
					Methods[523] = Types[22].GetMethod("get_MaxCookieSize", EmptyTypes);
					Methods[524] = Types[22].GetMethod("set_MaxCookieSize", new Type[]{typeof(int)});
					Methods[525] = Types[22].GetMethod("get_PerDomainCapacity", EmptyTypes);
					Methods[526] = Types[22].GetMethod("set_PerDomainCapacity", new Type[]{typeof(int)});
					Methods[527] = Types[22].GetMethod("Add", new Type[]{typeof(global::System.Net.Cookie)});
					Methods[528] = Types[22].GetMethod("Add", new Type[]{typeof(global::System.Net.CookieCollection)});
					Methods[529] = Types[22].GetMethod("Add", new Type[]{typeof(Uri), typeof(global::System.Net.Cookie)});
					Methods[530] = Types[22].GetMethod("Add", new Type[]{typeof(Uri), typeof(global::System.Net.CookieCollection)});
					Methods[531] = Types[22].GetMethod("GetCookieHeader", new Type[]{typeof(Uri)});
					Methods[532] = Types[22].GetMethod("GetCookies", new Type[]{typeof(Uri)});
					Methods[533] = Types[22].GetMethod("SetCookies", new Type[]{typeof(Uri), typeof(string)});
				}
				
				if (Types[23] != null)
				{
					Methods[534] = Types[23].GetMethod("get_Family", EmptyTypes);
					Methods[535] = Types[23].GetMethod("get_Size", EmptyTypes);
					// SocketAddress's indexer getter takes an int, and its setter takes an int and
					// a byte.
					Methods[536] = Types[23].GetMethod("get_Item", new Type[]{typeof(int)});
					Methods[537] = Types[23].GetMethod("set_Item", new Type[]{typeof(int), typeof(byte)});
					Methods[538] = Types[23].GetMethod("ToString", EmptyTypes);
					Methods[539] = Types[23].GetMethod("Equals", new Type[]{typeof(object)});
					Methods[540] = Types[23].GetMethod("GetHashCode", EmptyTypes);
				}
				
				if (Types[24] != null)
				{
					Methods[541] = Types[24].GetMethod("Add", new Type[]{typeof(string)});
					Methods[542] = Types[24].GetMethod("Add", new Type[]{typeof(string), typeof(string)});
					Methods[543] = Types[24].GetMethod("AddWithoutValidate", new Type[]{typeof(string), typeof(string)});
					Methods[544] = Types[24].GetMethod("GetValues", new Type[]{typeof(string)});
					Methods[545] = Types[24].GetMethod("GetValues", new Type[]{typeof(int)});
					// IsRestricted is cached in both forms, and each form gets its own delegate
					// field, so either can be null without affecting the other.
					Methods[546] = Types[24].GetMethod("IsRestricted", new Type[]{typeof(string)});
					WebHeaderCollectionIsRestricted = (Func<string, bool>) CreateDelegateOrNull(typeof(Func<string, bool>), Methods[546], false);
					Methods[547] = Types[24].GetMethod("IsRestricted", new Type[]{typeof(string), typeof(bool)});
					WebHeaderCollectionIsRestrictedResponse = (Func<string, bool, bool>) CreateDelegateOrNull(typeof(Func<string, bool, bool>), Methods[547], false);
					Methods[548] = Types[24].GetMethod("OnDeserialization", new Type[]{typeof(object)});
					Methods[549] = Types[24].GetMethod("Remove", new Type[]{typeof(string)});
					Methods[550] = Types[24].GetMethod("Set", new Type[]{typeof(string), typeof(string)});
					Methods[551] = Types[24].GetMethod("ToByteArray", EmptyTypes);
					Methods[552] = Types[24].GetMethod("ToString", EmptyTypes);
					Methods[553] = Types[24].GetMethod("GetObjectData", new Type[]{typeof(SerializationInfo), typeof(StreamingContext)});
					Methods[554] = Types[24].GetMethod("get_AllKeys", EmptyTypes);
					Methods[555] = Types[24].GetMethod("get_Count", EmptyTypes);
					Methods[556] = Types[24].GetMethod("get_Keys", EmptyTypes);
					Methods[557] = Types[24].GetMethod("Get", new Type[]{typeof(int)});
					Methods[558] = Types[24].GetMethod("Get", new Type[]{typeof(string)});
					Methods[559] = Types[24].GetMethod("GetKey", new Type[]{typeof(int)});
					// The enum-keyed overloads split by enum. Slots 560 to 562, 566 and 567 take
					// HttpRequestHeader from EnumTypes[14], and 563 to 565, 568 and 569 take
					// HttpResponseHeader from EnumTypes[15].
					Methods[560] = Types[24].GetMethod("Add", new Type[]{EnumTypes[14], typeof(string)});
					Methods[561] = Types[24].GetMethod("Remove", new Type[]{EnumTypes[14]});
					Methods[562] = Types[24].GetMethod("Set", new Type[]{EnumTypes[14], typeof(string)});
					Methods[563] = Types[24].GetMethod("Add", new Type[]{EnumTypes[15], typeof(string)});
					Methods[564] = Types[24].GetMethod("Remove", new Type[]{EnumTypes[15]});
					Methods[565] = Types[24].GetMethod("Set", new Type[]{EnumTypes[15], typeof(string)});
					Methods[566] = Types[24].GetMethod("get_Item", new Type[]{EnumTypes[14]});
					Methods[567] = Types[24].GetMethod("set_Item", new Type[]{EnumTypes[14], typeof(string)});
					Methods[568] = Types[24].GetMethod("get_Item", new Type[]{EnumTypes[15]});
					Methods[569] = Types[24].GetMethod("set_Item", new Type[]{EnumTypes[15], typeof(string)});
					Methods[570] = Types[24].GetMethod("Clear", EmptyTypes);
					Methods[571] = Types[24].GetMethod("GetEnumerator", EmptyTypes);
				}
				
				if (Types[25]  != null)
				{
					Methods[572] = Types[25].GetMethod("get_AcceptList", EmptyTypes);
					Methods[573] = Types[25].GetMethod("get_ConnectList", EmptyTypes);
					// AddPermission takes the same four parameter types as Constructors[52].
					Methods[574] = Types[25].GetMethod("AddPermission", new Type[]{EnumTypes[18], EnumTypes[19], typeof(string), typeof(int)});
					Methods[575] = Types[25].GetMethod("Copy", EmptyTypes);
					// IPermission and SecurityElement are compile-time types from System.Security,
					// written with global:: for the same reason as the other System names.
					Methods[576] = Types[25].GetMethod("Intersect", new Type[]{typeof(global::System.Security.IPermission)});
					Methods[577] = Types[25].GetMethod("IsSubsetOf", new Type[]{typeof(global::System.Security.IPermission)});
					Methods[578] = Types[25].GetMethod("IsUnrestricted", EmptyTypes);
					Methods[579] = Types[25].GetMethod("ToXml", EmptyTypes);
					Methods[580] = Types[25].GetMethod("FromXml", new Type[]{typeof(global::System.Security.SecurityElement)});
					Methods[581] = Types[25].GetMethod("Union", new Type[]{typeof(global::System.Security.IPermission)});
				}
				
				if (Types[26] != null)
				{
					// The WebException block, 582 to 596, also covers members inherited from
					// Exception, such as get_Message and GetBaseException.
					Methods[582] = Types[26].GetMethod("get_Response", EmptyTypes);
					Methods[583] = Types[26].GetMethod("get_Status", EmptyTypes);
					Methods[584] = Types[26].GetMethod("GetObjectData", new Type[]{typeof(SerializationInfo), typeof(StreamingContext)});
					Methods[585] = Types[26].GetMethod("get_HelpLink", EmptyTypes);
					Methods[586] = Types[26].GetMethod("set_HelpLink", new Type[]{typeof(string)});
					Methods[587] = Types[26].GetMethod("get_InnerException", EmptyTypes);
					Methods[588] = Types[26].GetMethod("get_Message", EmptyTypes);
					Methods[589] = Types[26].GetMethod("get_Source", EmptyTypes);
					Methods[590] = Types[26].GetMethod("set_Source", new Type[]{typeof(string)});
					Methods[591] = Types[26].GetMethod("get_StackTrace", EmptyTypes);
					Methods[592] = Types[26].GetMethod("get_TargetSite", EmptyTypes);
					Methods[593] = Types[26].GetMethod("Equals", new Type[]{typeof(object)});
					Methods[594] = Types[26].GetMethod("GetBaseException", EmptyTypes);
					Methods[595] = Types[26].GetMethod("GetHashCode", EmptyTypes);
					Methods[596] = Types[26].GetMethod("ToString", EmptyTypes);
				}
				
				if (Types[27] != null)
				{
					// Of NetworkInterface's members, only the two parameterless ones at 598 and
					// 599 are bound as delegates. The rest, through 611, are cached as MethodInfo
					// only.
					Methods[597] = Types[27].GetMethod("GetAllNetworkInterfaces", EmptyTypes);
					Methods[598] = Types[27].GetMethod("GetIsNetworkAvailable", EmptyTypes);
					NetworkInterfaceGetIsNetworkAvailable = (Func<bool>) CreateDelegateOrNull(typeof(Func<bool>), Methods[598], false);
					Methods[599] = Types[27].GetMethod("get_LoopbackInterfaceIndex", EmptyTypes);
					NetworkInterfaceGetLoopbackInterfaceIndex = (Func<int>) CreateDelegateOrNull(typeof(Func<int>), Methods[599], false);
					Methods[600] = Types[27].GetMethod("GetIPProperties", EmptyTypes);
					Methods[601] = Types[27].GetMethod("GetIPv4Statistics", EmptyTypes);
					Methods[602] = Types[27].GetMethod("GetPhysicalAddress", EmptyTypes);
					// Supports takes NetworkInterfaceComponent from EnumTypes[23].
					Methods[603] = Types[27].GetMethod("Supports", new Type[]{EnumTypes[23]});
					Methods[604] = Types[27].GetMethod("get_Description", EmptyTypes);
					Methods[605] = Types[27].GetMethod("get_Id", EmptyTypes);
					Methods[606] = Types[27].GetMethod("get_IsReceiveOnly", EmptyTypes);
					Methods[607] = Types[27].GetMethod("get_Name", EmptyTypes);
					Methods[608] = Types[27].GetMethod("get_NetworkInterfaceType", EmptyTypes);
					Methods[609] = Types[27].GetMethod("get_OperationalStatus", EmptyTypes);
					Methods[610] = Types[27].GetMethod("get_Speed", EmptyTypes);
					Methods[611] = Types[27].GetMethod("get_SupportsMulticast", EmptyTypes);
				}
				
				if (Types[28] != null)
				{
					Methods[612] = Types[28].GetMethod("Parse", new Type[]{typeof(string)});
					Methods[613] = Types[28].GetMethod("Equals", new Type[]{typeof(object)});
					Methods[614] = Types[28].GetMethod("GetHashCode", EmptyTypes);
					Methods[615] = Types[28].GetMethod("GetAddressBytes", EmptyTypes);
					Methods[616] = Types[28].GetMethod("ToString", EmptyTypes);
				}
				
				if (Types[29] != null)
				{
					// IPv4InterfaceStatistics counters sit at 617 to 628, all parameterless
					// getters.
					Methods[617] = Types[29].GetMethod("get_BytesReceived", EmptyTypes);
					Methods[618] = Types[29].GetMethod("get_BytesSent", EmptyTypes);
					Methods[619] = Types[29].GetMethod("get_IncomingPacketsDiscarded", EmptyTypes);
					Methods[620] = Types[29].GetMethod("get_IncomingPacketsWithErrors", EmptyTypes);
					Methods[621] = Types[29].GetMethod("get_IncomingUnknownProtocolPackets", EmptyTypes);
					Methods[622] = Types[29].GetMethod("get_NonUnicastPacketsReceived", EmptyTypes);
					Methods[623] = Types[29].GetMethod("get_NonUnicastPacketsSent", EmptyTypes);
					Methods[624] = Types[29].GetMethod("get_OutgoingPacketsDiscarded", EmptyTypes);
					Methods[625] = Types[29].GetMethod("get_OutgoingPacketsWithErrors", EmptyTypes);
					Methods[626] = Types[29].GetMethod("get_OutputQueueLength", EmptyTypes);
					Methods[627] = Types[29].GetMethod("get_UnicastPacketsReceived", EmptyTypes);
					Methods[628] = Types[29].GetMethod("get_UnicastPacketsSent", EmptyTypes);
				}
				
				if (Types[30] != null)
				{
					// IPInterfaceProperties members sit at 629 to 640, all looked up with
					// EmptyTypes.
					Methods[629] = Types[30].GetMethod("GetIPv4Properties", EmptyTypes);
					Methods[630] = Types[30].GetMethod("GetIPv6Properties", EmptyTypes);
					Methods[631] = Types[30].GetMethod("get_AnycastAddresses", EmptyTypes);
					Methods[632] = Types[30].GetMethod("get_DhcpServerAddresses", EmptyTypes);
					Methods[633] = Types[30].GetMethod("get_DnsAddresses", EmptyTypes);
					Methods[634] = Types[30].GetMethod("get_DnsSuffix", EmptyTypes);
					Methods[635] = Types[30].GetMethod("get_GatewayAddresses", EmptyTypes);
					Methods[636] = Types[30].GetMethod("get_IsDnsEnabled", EmptyTypes);
					Methods[637] = Types[30].GetMethod("get_IsDynamicDnsEnabled", EmptyTypes);
					Methods[638] = Types[30].GetMethod("get_MulticastAddresses", EmptyTypes);
					Methods[639] = Types[30].GetMethod("get_UnicastAddresses", EmptyTypes);
					Methods[640] = Types[30].GetMethod("get_WinsServersAddresses", EmptyTypes);
				}
				
				if (Types[31]  != null)
				{
					// The collection types at 31, 32, 34, 36 and 37 share one nine-member pattern:
					// Add, Clear, Contains, CopyTo, GetEnumerator, Remove, Count, IsReadOnly and
					// the int indexer. The Add, Contains, Remove and CopyTo lookups are typed by
					// the element type, which here is the one at Types[39].
					Methods[641] = Types[31].GetMethod("Add", new Type[]{Types[39]});
					Methods[642] = Types[31].GetMethod("Clear", EmptyTypes);
					Methods[643] = Types[31].GetMethod("Contains", new Type[]{Types[39]});
					// CopyTo takes an array of the element type, built with MakeArrayType, plus a
					// start index.
					Methods[644] = Types[31].GetMethod("CopyTo", new Type[]{Types[39].MakeArrayType(), typeof(int)});
					Methods[645] = Types[31].GetMethod("GetEnumerator", EmptyTypes);
					Methods[646] = Types[31].GetMethod("Remove", new Type[]{Types[39]});
					Methods[647] = Types[31].GetMethod("get_Count", EmptyTypes);
					Methods[648] = Types[31].GetMethod("get_IsReadOnly", EmptyTypes);
					Methods[649] = Types[31].GetMethod("get_Item", new Type[]{typeof(int)});
				}
				
				if (Types[32]  != null)
				{
					Methods[650] = Types[32].GetMethod("Add", new Type[]{Types[33]});
					Methods[651] = Types[32].GetMethod("Clear", EmptyTypes);
					Methods[652] = Types[32].GetMethod("Contains", new Type[]{Types[33]});
					Methods[653] = Types[32].GetMethod("CopyTo", new Type[]{Types[33].MakeArrayType(), typeof(int)});
					Methods[654] = Types[32].GetMethod("GetEnumerator", EmptyTypes);
					Methods[655] = Types[32].GetMethod("Remove", new Type[]{Types[33]});
					Methods[656] = Types[32].GetMethod("get_Count", EmptyTypes);
					Methods[657] = Types[32].GetMethod("get_IsReadOnly", EmptyTypes);
					Methods[658] = Types[32].GetMethod("get_Item", new Type[]{typeof(int)});
				}
				
				if (Types[33]  != null)
				{
					// MulticastIPAddressInformation getters sit at 659 to 664.
					Methods[659] = Types[33].GetMethod("get_AddressPreferredLifetime", EmptyTypes);
					Methods[660] = Types[33].GetMethod("get_AddressValidLifetime", EmptyTypes);
					Methods[661] = Types[33].GetMethod("get_DhcpLeaseLifetime", EmptyTypes);
					Methods[662] = Types[33].GetMethod("get_DuplicateAddressDetectionState", EmptyTypes);
					Methods[663] = Types[33].GetMethod("get_PrefixOrigin", EmptyTypes);
					Methods[664] = Types[33].GetMethod("get_SuffixOrigin", EmptyTypes);
				}
				
				if (Types[34]  != null)
				{
					Methods[665] = Types[34].GetMethod("Add", new Type[]{Types[35]});
					Methods[666] = Types[34].GetMethod("Clear", EmptyTypes);
					Methods[667] = Types[34].GetMethod("Contains", new Type[]{Types[35]});
					Methods[668] = Types[34].GetMethod("CopyTo", new Type[]{Types[35].MakeArrayType(), typeof(int)});
					Methods[669] = Types[34].GetMethod("GetEnumerator", EmptyTypes);
					Methods[670] = Types[34].GetMethod("Remove", new Type[]{Types[35]});
					Methods[671] = Types[34].GetMethod("get_Count", EmptyTypes);
					Methods[672] = Types[34].GetMethod("get_IsReadOnly", EmptyTypes);
					Methods[673] = Types[34].GetMethod("get_Item", new Type[]{typeof(int)});
				}
				
				// GatewayIPAddressInformation has a single cached member, get_Address at 674.
				if (Types[35]  != null)
					Methods[674] = Types[35].GetMethod("get_Address", EmptyTypes);
				if (Types[36]  != null)
				{
					Methods[675] = Types[36].GetMethod("Add", new Type[]{Types[16]});
					Methods[676] = Types[36].GetMethod("Clear", EmptyTypes);
					Methods[677] = Types[36].GetMethod("Contains", new Type[]{Types[16]});
					Methods[678] = Types[36].GetMethod("CopyTo", new Type[]{Types[16].MakeArrayType(), typeof(int)});
					Methods[679] = Types[36].GetMethod("GetEnumerator", EmptyTypes);
					Methods[680] = Types[36].GetMethod("Remove", new Type[]{Types[16]});
					Methods[681] = Types[36].GetMethod("get_Count", EmptyTypes);
					Methods[682] = Types[36].GetMethod("get_IsReadOnly", EmptyTypes);
					Methods[683] = Types[36].GetMethod("get_Item", new Type[]{typeof(int)});
				}
				
				if (Types[37]  != null)
				{
					Methods[684] = Types[37].GetMethod("Add", new Type[]{Types[38]});
					Methods[685] = Types[37].GetMethod("Clear", EmptyTypes);
					Methods[686] = Types[37].GetMethod("Contains", new Type[]{Types[38]});
					Methods[687] = Types[37].GetMethod("CopyTo", new Type[]{Types[38].MakeArrayType(), typeof(int)});
					Methods[688] = Types[37].GetMethod("GetEnumerator", EmptyTypes);
					Methods[689] = Types[37].GetMethod("Remove", new Type[]{Types[38]});
					Methods[690] = Types[37].GetMethod("get_Count", EmptyTypes);
					Methods[691] = Types[37].GetMethod("get_IsReadOnly", EmptyTypes);
					Methods[692] = Types[37].GetMethod("get_Item", new Type[]{typeof(int)});
				}
				
				if (Types[38]  != null)
				{
					// IPAddressInformation getters sit at 693 to 695.
					Methods[693] = Types[38].GetMethod("get_Address", EmptyTypes);
					Methods[694] = Types[38].GetMethod("get_IsDnsEligible", EmptyTypes);
					Methods[695] = Types[38].GetMethod("get_IsTransient", EmptyTypes);
				}
				
				if (Types[39]  != null)
				{
					// UnicastIPAddressInformation has the six getters cached for the multicast
					// type, plus get_IPv4Mask at 700.
					Methods[696] = Types[39].GetMethod("get_AddressPreferredLifetime", EmptyTypes);
					Methods[697] = Types[39].GetMethod("get_AddressValidLifetime", EmptyTypes);
					Methods[698] = Types[39].GetMethod("get_DhcpLeaseLifetime", EmptyTypes);
					Methods[699] = Types[39].GetMethod("get_DuplicateAddressDetectionState", EmptyTypes);
					Methods[700] = Types[39].GetMethod("get_IPv4Mask", EmptyTypes);
					Methods[701] = Types[39].GetMethod("get_PrefixOrigin", EmptyTypes);
					Methods[702] = Types[39].GetMethod("get_SuffixOrigin", EmptyTypes);
				}
				
				// This fills the last slot, 703, which matches the Methods length of 704.
				if (Types[40]  != null)
					  Methods[703] = Types[40].GetMethod("get_IsAvailable", EmptyTypes);

				
				// Registration runs without null checks, even for types that failed to resolve.
				// Each step hands the platform and wrapper types to ProxyTypeHelper, then adds the
				// same pair with a factory to wrapperTypes.
				ProxyTypeHelper.RegisterWrapperType(Types[0], typeof(IPv6MulticastOption));
                // The anonymous delegate is cast to Func<IPv6MulticastOption> so that it has a
                // concrete delegate type. GetCreateInstanceFunc later casts it back to exactly
                // this type.
                wrapperTypes.Add(typeof(IPv6MulticastOption), new WrapperTypeInfo(Types[0], (Func<IPv6MulticastOption>) delegate
                    {
                        return new IPv6MulticastOption();
                    }));
                
                
				ProxyTypeHelper.RegisterWrapperType(Types[1], typeof(IPPacketInformation));
                wrapperTypes.Add(typeof(IPPacketInformation), new WrapperTypeInfo(Types[1], (Func<IPPacketInformation>)delegate
                {
                    return new IPPacketInformation();
                }));
				
				
				ProxyTypeHelper.RegisterWrapperType(Types[2], typeof(LingerOption));
                wrapperTypes.Add(typeof(LingerOption), new WrapperTypeInfo(Types[2], (Func<LingerOption>)delegate
                {
                    return new LingerOption();
                }));
				
				
				ProxyTypeHelper.RegisterWrapperType(Types[3], typeof(MulticastOption));
                wrapperTypes.Add(typeof(MulticastOption), new WrapperTypeInfo(Types[3], (Func<MulticastOption>)delegate
                {
                    return new MulticastOption();
                }));
								
				
				ProxyTypeHelper.RegisterWrapperType(Types[4], typeof(NetworkStream));
                wrapperTypes.Add(typeof(NetworkStream), new WrapperTypeInfo(Types[4], (Func<NetworkStream>)delegate
                {
                    return new NetworkStream();
                }));
		
				
				ProxyTypeHelper.RegisterWrapperType(Types[5], typeof(SendPacketsElement));
                wrapperTypes.Add(typeof(SendPacketsElement), new WrapperTypeInfo(Types[5], (Func<SendPacketsElement>) delegate
                                                                  {
                                                                      return new SendPacketsElement();
                                                                  }));
                
				
				// Socket here is the IxdaRen wrapper. Only the IxdaRen namespaces are imported, so
				// unqualified names in typeof and new bind to wrappers, and platform types are
				// reached only through Types.
				ProxyTypeHelper.RegisterWrapperType(Types[6], typeof(Socket));
                wrapperTypes.Add(typeof(Socket), new WrapperTypeInfo(Types[6], (Func<Socket>)delegate
                {
                    return new Socket();
                }));
                
				
				ProxyTypeHelper.RegisterWrapperType(Types[7], typeof(SocketAsyncEventArgs));
                wrapperTypes.Add(typeof(SocketAsyncEventArgs), new WrapperTypeInfo(Types[7], (Func<SocketAsyncEventArgs>)delegate
                                                                     {
                                                                         return new SocketAsyncEventArgs();
                                                                     }));
                
				
				ProxyTypeHelper.RegisterWrapperType(Types[8], typeof(SocketException));
                wrapperTypes.Add(typeof(SocketException), new WrapperTypeInfo(Types[8], (Func<SocketException>) delegate
                                                                  {
                                                                      return new SocketException();
                                                                  }));
                
				
				ProxyTypeHelper.RegisterWrapperType(Types[9], typeof(SocketInformation));
                wrapperTypes.Add(typeof(SocketInformation), new WrapperTypeInfo(Types[9], (Func<SocketInformation>) delegate
                                                                    {
                                                                        return new SocketInformation();
                                                                    }));
                
				
				ProxyTypeHelper.RegisterWrapperType(Types[10], typeof(TcpClient));
                wrapperTypes.Add(typeof(TcpClient), new WrapperTypeInfo(Types[10], (Func<TcpClient>) delegate
                                                                {
                                                                    return new TcpClient();
                                                                }));
                
				
				ProxyTypeHelper.RegisterWrapperType(Types[11], typeof(TcpListener));
                wrapperTypes.Add(typeof(TcpListener), new WrapperTypeInfo(Types[11], (Func<TcpListener>) delegate
                                                                  {
                                                                      return new TcpListener();
                                                                  }));
                
				
				ProxyTypeHelper.RegisterWrapperType(Types[12], typeof(UdpClient));
                wrapperTypes.Add(typeof(UdpClient), new WrapperTypeInfo(Types[12], (Func<UdpClient>) delegate
                                                                  {
                                                                      return new UdpClient();
                                                                  }));
                
				
				// This fully qualified wrapper is the key for Types[13], so
				// GetWrappedType<IxdaRen.System.Net.EndPoint>() returns that entry.
				ProxyTypeHelper.RegisterWrapperType(Types[13], typeof(IxdaRen.System.Net.EndPoint));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.EndPoint), new WrapperTypeInfo(Types[13], (Func<IxdaRen.System.Net.EndPoint>)delegate
                {
                    return new IxdaRen.System.Net.EndPoint();
                }));
                
				
				ProxyTypeHelper.RegisterWrapperType(Types[14], typeof(IxdaRen.System.Net.IPEndPoint));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.IPEndPoint), new WrapperTypeInfo(Types[14], (Func<IxdaRen.System.Net.IPEndPoint>) delegate
                                                                                           {
                                                                                               return new IxdaRen.System.Net.IPEndPoint();
                                                                                           }));
                
				ProxyTypeHelper.RegisterWrapperType(Types[15], typeof(IPHostEntry));
                wrapperTypes.Add(typeof(IPHostEntry), new WrapperTypeInfo(Types[15], 
                    (Func<IPHostEntry>) delegate
                                            {
                                                return new IPHostEntry();
                                            }));
                
				
				ProxyTypeHelper.RegisterWrapperType(Types[16], typeof(IPAddress));
                wrapperTypes.Add(typeof(IPAddress), new WrapperTypeInfo(Types[16], (Func<IPAddress>) delegate
                                                                   {
                                                                       return new IPAddress();
                                                                   }));
                
				
                // The sequence skips index 17 and resumes with WebRequest at 18.
                ProxyTypeHelper.RegisterWrapperType(Types[18], typeof(WebRequest));
                wrapperTypes.Add(typeof (WebRequest), new WrapperTypeInfo(Types[18], (Func<WebRequest>) delegate
					{
						return new WebRequest();
					}));
                
                ProxyTypeHelper.RegisterWrapperType(Types[19], typeof(WebResponse));
                wrapperTypes.Add(typeof(WebResponse), new WrapperTypeInfo(Types[19], (Func<WebResponse>)delegate
						{
							return new WebResponse();
						}));
                
                ProxyTypeHelper.RegisterWrapperType(Types[20], typeof(HttpWebResponse));
                wrapperTypes.Add(typeof(HttpWebResponse), new WrapperTypeInfo(Types[20], (Func<HttpWebResponse>)delegate
 					{
						return new HttpWebResponse();
					}));
                
                
                ProxyTypeHelper.RegisterWrapperType(Types[21], typeof(HttpWebRequest));
                wrapperTypes.Add(typeof(HttpWebRequest), new WrapperTypeInfo(Types[21], (Func<HttpWebRequest>) delegate
					{
						return new HttpWebRequest();
					}));
                
                
                ProxyTypeHelper.RegisterWrapperType(Types[22], typeof(CookieContainer));
                wrapperTypes.Add(typeof(CookieContainer), new WrapperTypeInfo(Types[22], (Func<CookieContainer>)delegate
					{
						return new CookieContainer();
					}));
                
                
                ProxyTypeHelper.RegisterWrapperType(Types[23], typeof(SocketAddress));
                wrapperTypes.Add(typeof (SocketAddress), new WrapperTypeInfo(Types[23], (Func<SocketAddress>)delegate
					{
						return new SocketAddress();
					}));

                
                ProxyTypeHelper.RegisterWrapperType(Types[24], typeof(WebHeaderCollection));
                wrapperTypes.Add(typeof(WebHeaderCollection), new WrapperTypeInfo(Types[24], (Func<WebHeaderCollection>)delegate
					{
						return new WebHeaderCollection();
					}));
                
                ProxyTypeHelper.RegisterWrapperType(Types[25], typeof(SocketPermission));
                wrapperTypes.Add(typeof(SocketPermission), new WrapperTypeInfo(Types[25], (Func<SocketPermission>)delegate
					{
						return new SocketPermission();
					}));
                
                
                ProxyTypeHelper.RegisterWrapperType(Types[26], typeof(WebException));
                wrapperTypes.Add(typeof (WebException), new WrapperTypeInfo(Types[26], (Func<WebException>)delegate
					{
						return new WebException();
					}));
		
				
				// From here to the end, the wrappers are named by their full
				// IxdaRen.System.Net.NetworkInformation namespace.
				ProxyTypeHelper.RegisterWrapperType(Types[27], typeof(IxdaRen.System.Net.NetworkInformation.NetworkInterface));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.NetworkInterface), new WrapperTypeInfo(Types[27], (Func<IxdaRen.System.Net.NetworkInformation.NetworkInterface>)delegate
                {
                    return new IxdaRen.System.Net.NetworkInformation.NetworkInterface();
                }));
                
                
				ProxyTypeHelper.RegisterWrapperType(Types[28], typeof(IxdaRen.System.Net.NetworkInformation.PhysicalAddress));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.PhysicalAddress), new WrapperTypeInfo(Types[28], 
                    (Func<IxdaRen.System.Net.NetworkInformation.PhysicalAddress>)delegate
                                                                                        {
                                                                                            return new IxdaRen.System.Net.NetworkInformation.PhysicalAddress();
                                                                                        }));
                
				
				ProxyTypeHelper.RegisterWrapperType(Types[29], typeof(IxdaRen.System.Net.NetworkInformation.IPv4InterfaceStatistics));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.IPv4InterfaceStatistics), new WrapperTypeInfo(Types[29], (Func<IxdaRen.System.Net.NetworkInformation.IPv4InterfaceStatistics>)delegate
                {
                    return new IxdaRen.System.Net.NetworkInformation.IPv4InterfaceStatistics();
                }));
		
				
				ProxyTypeHelper.RegisterWrapperType(Types[30], typeof(IxdaRen.System.Net.NetworkInformation.IPInterfaceProperties));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.IPInterfaceProperties), new WrapperTypeInfo(Types[30], 
                    (Func<IxdaRen.System.Net.NetworkInformation.IPInterfaceProperties>)delegate
                                                                                            {
                                                                                                return new IxdaRen.System.Net.NetworkInformation.IPInterfaceProperties();
                                                                                            }));
				
				ProxyTypeHelper.RegisterWrapperType(Types[31], typeof(IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformationCollection));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformationCollection), new WrapperTypeInfo(Types[31], 
                    (Func<IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformationCollection>)delegate
                                                                                                        {
                                                                                                            return new IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformationCollection();
                                                                                                        }));
		
				
				ProxyTypeHelper.RegisterWrapperType(Types[32], typeof(IxdaRen.System.Net.NetworkInformation.MulticastIPAddressInformationCollection));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.MulticastIPAddressInformationCollection), new WrapperTypeInfo(Types[32], (Func<IxdaRen.System.Net.NetworkInformation.MulticastIPAddressInformationCollection>)delegate
                {
                    return new IxdaRen.System.Net.NetworkInformation.MulticastIPAddressInformationCollection();
                }));
                
				
				ProxyTypeHelper.RegisterWrapperType(Types[33], typeof(IxdaRen.System.Net.NetworkInformation.MulticastIPAddressInformation));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.MulticastIPAddressInformation), new WrapperTypeInfo(Types[33], (Func<IxdaRen.System.Net.NetworkInformation.MulticastIPAddressInformation>)delegate
                {
                    return new IxdaRen.System.Net.NetworkInformation.MulticastIPAddressInformation();
                }));
		
				
				ProxyTypeHelper.RegisterWrapperType(Types[34], typeof(IxdaRen.System.Net.NetworkInformation.GatewayIPAddressInformationCollection));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.GatewayIPAddressInformationCollection), new WrapperTypeInfo(Types[34], (Func<IxdaRen.System.Net.NetworkInformation.GatewayIPAddressInformationCollection>)delegate
                {
                    return new IxdaRen.System.Net.NetworkInformation.GatewayIPAddressInformationCollection();
                }));
                
				
				ProxyTypeHelper.RegisterWrapperType(Types[35], typeof(IxdaRen.System.Net.NetworkInformation.GatewayIPAddressInformation));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.GatewayIPAddressInformation), new WrapperTypeInfo(Types[35], (Func<IxdaRen.System.Net.NetworkInformation.GatewayIPAddressInformation>)delegate
                {
                    return new IxdaRen.System.Net.NetworkInformation.GatewayIPAddressInformation();
                }));
		
				
				ProxyTypeHelper.RegisterWrapperType(Types[36], typeof(IxdaRen.System.Net.NetworkInformation.IPAddressCollection));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.IPAddressCollection), new WrapperTypeInfo(Types[36], (Func<IxdaRen.System.Net.NetworkInformation.IPAddressCollection>)delegate
                {
                    return new IxdaRen.System.Net.NetworkInformation.IPAddressCollection();
                }));
                
				
				ProxyTypeHelper.RegisterWrapperType(Types[37], typeof(IxdaRen.System.Net.NetworkInformation.IPAddressInformationCollection));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.IPAddressInformationCollection), new WrapperTypeInfo(Types[37], (Func<IxdaRen.System.Net.NetworkInformation.IPAddressInformationCollection>)delegate
                {
                    return new IxdaRen.System.Net.NetworkInformation.IPAddressInformationCollection();
                }));
		
				
				ProxyTypeHelper.RegisterWrapperType(Types[38], typeof(IxdaRen.System.Net.NetworkInformation.IPAddressInformation));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.IPAddressInformation), new WrapperTypeInfo(Types[38], (Func<IxdaRen.System.Net.NetworkInformation.IPAddressInformation>)delegate
                {
                    return new IxdaRen.System.Net.NetworkInformation.IPAddressInformation();
                }));

				
				ProxyTypeHelper.RegisterWrapperType(Types[39], typeof(IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformation));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformation), new WrapperTypeInfo(Types[39], (Func<IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformation>)delegate
                {
                    return new IxdaRen.System.Net.NetworkInformation.UnicastIPAddressInformation();
                }));
				
				
				// Last registration, index 40. After it, wrapperTypes holds 40 entries.
				ProxyTypeHelper.RegisterWrapperType(Types[40], typeof(IxdaRen.System.Net.NetworkInformation.NetworkAvailabilityEventArgs));
                wrapperTypes.Add(typeof(IxdaRen.System.Net.NetworkInformation.NetworkAvailabilityEventArgs), new WrapperTypeInfo(Types[40], (Func<IxdaRen.System.Net.NetworkInformation.NetworkAvailabilityEventArgs>)delegate
                {
                    return new IxdaRen.System.Net.NetworkInformation.NetworkAvailabilityEventArgs();
                }));
		
			} catch (Exception e) {
				// Logs the exception with its stack to the Unity console at the point of failure.
				Debug.LogException(e);
				// A bare throw keeps the original stack trace while passing the exception on to
				// the caller, here the static constructor.
				throw;
			}
		}
		
    }
}
