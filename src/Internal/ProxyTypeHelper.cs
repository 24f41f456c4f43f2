namespace IxdaRen.GoodOldSockets.Internal {
	using global::System;
	using global::System.Collections.Generic;

	/// <summary>
	/// Records which wrapper type stands for which platform type, once for each registration that
	/// ReflectionCache makes at its start.
	/// </summary>
	internal static class ProxyTypeHelper {
		private static readonly Dictionary<Type, Type> wrapperTypes = new Dictionary<Type, Type>();

		/// <summary>
		/// A platform type that did not resolve is null. It is not recorded, and the cache's start
		/// goes on.
		/// </summary>
		internal static void RegisterWrapperType(Type targetType, Type wrapperType) {
			if (targetType != null)
				wrapperTypes[targetType] = wrapperType;
		}
	}
}
