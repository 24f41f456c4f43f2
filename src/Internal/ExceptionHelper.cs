namespace IxdaRen.GoodOldSockets.Internal {
	using global::System;
	using global::System.Reflection;

	/// <summary>
	/// Every wrapper unwraps the platform's exception and throws it again with `throw inner;`,
	/// which would replace its stack trace with the wrapper's. Handle keeps the platform's trace
	/// first.
	/// </summary>
	internal static class ExceptionHelper {
		/// <summary>
		/// The platform Exception's non-public InternalPreserveStackTrace, on .NET Framework and
		/// Mono alike. Null where the platform lacks it, and then Handle does nothing.
		/// </summary>
		private static readonly MethodInfo preserveStackTrace = typeof(Exception).GetMethod("InternalPreserveStackTrace", BindingFlags.Instance | BindingFlags.NonPublic);

		internal static void Handle(Exception e) {
			if (preserveStackTrace != null && e != null)
				preserveStackTrace.Invoke(e, null);
		}
	}
}
